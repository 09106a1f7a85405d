/*
 * Represents one trip status row as a bindable selectable item with display colours. `GetAll` and
 * `GetSingle` both call `_cache.GetTripStatuses` for a `DataSet`, and `Load` fills the item from
 * one `DataRow` of it. Id, name, code and active flag are kept in the base item; description,
 * colours and flags are kept in private fields. `Load` also turns the stored colour numbers into
 * the brushes exposed for display, and it is the only place here that derives them.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using System.Data;
using System.Windows.Media;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    /// <summary>
    /// Status item built from a `DataRow`, unlike the model-backed cache items.
    /// </summary>
    public class TripStatus : SelectableItem {
        private string _TST_Descr;
        public string TST_Descr {
            get { return _TST_Descr; }
            set {
                if (_TST_Descr != value) {
                    _TST_Descr = value;
                    OnPropertyChanged("TST_Descr");
                }
            }
        }
        /// <summary>
        /// Nullable colour value from the row; it is converted into `TST_ForeColorBrush` only
        /// inside `Load`, so setting it later does not refresh the brush.
        /// </summary>
        private int? _TST_ForeColor;
        public int? TST_ForeColor {
            get { return _TST_ForeColor; }
            set {
                if (_TST_ForeColor != value) {
                    _TST_ForeColor = value;
                    OnPropertyChanged("TST_ForeColor");
                }
            }
        }
        private int? _TST_BackColor;
        public int? TST_BackColor {
            get { return _TST_BackColor; }
            set {
                if (_TST_BackColor != value) {
                    _TST_BackColor = value;
                    OnPropertyChanged("TST_BackColor");
                }
            }
        }
        private bool? _TST_First;
        public bool? TST_First {
            get { return _TST_First; }
            set {
                if (_TST_First != value) {
                    _TST_First = value;
                    OnPropertyChanged("TST_First");
                }
            }
        }
        private bool? _TST_Locked;
        public bool? TST_Locked {
            get { return _TST_Locked; }
            set {
                if (_TST_Locked != value) {
                    _TST_Locked = value;
                    OnPropertyChanged("TST_Locked");
                }
            }
        }
        private bool? _TST_Completed;
        public bool? TST_Completed {
            get { return _TST_Completed; }
            set {
                if (_TST_Completed != value) {
                    _TST_Completed = value;
                    OnPropertyChanged("TST_Completed");
                }
            }
        }


        /// <summary>
        /// Brushes derived from the two colour values during `Load` and kept for binding.
        /// </summary>
        private Brush _TST_ForeColorBrush;
        private Brush _TST_BackColorBrush;


        /// <summary>
        /// Maps onto the base `Id`, just as `TST_Name`, `TST_Code` and `TST_Active` map onto
        /// `Name`, `Code` and `Active`.
        /// </summary>
        public int TST_Id {
            get { return Id; }
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged("TST_Id");
                }
            }
        }
        public string TST_Name {
            get { return Name; }
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged("TST_Name");
                }
            }
        }
        public string TST_Code {
            get { return Code; }
            set {
                if (Code != value) {
                    Code = value;
                    OnPropertyChanged("TST_Code");
                }
            }
        }
        public bool TST_Active {
            get { return Active; }
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged("TST_Active");
                }
            }
        }

        /// <summary>
        /// `Brush` is compared by reference here, so assigning a new brush instance of the same
        /// colour still counts as a change and notifies.
        /// </summary>
        public Brush TST_ForeColorBrush {
            get { return _TST_ForeColorBrush; }
            set {
                if (_TST_ForeColorBrush != value) {
                    _TST_ForeColorBrush = value;
                    OnPropertyChanged("TST_ForeColorBrush");
                }
            }
        }
        public Brush TST_BackColorBrush {
            get { return _TST_BackColorBrush; }
            set {
                if (_TST_BackColorBrush != value) {
                    _TST_BackColorBrush = value;
                    OnPropertyChanged("TST_BackColorBrush");
                }
            }
        }

        /// <summary>
        /// Same cache call as `GetSingle`, but with null passed in place of an id.
        /// </summary>
        override public DataSet GetAll(int OFF_Id) {
            return _cache.GetTripStatuses(OFF_Id, null);
        }
        override public DataSet GetSingle(int OFF_Id, int id) {
            return _cache.GetTripStatuses(OFF_Id, id);
        }
        /// <summary>
        /// Non-nullable columns are unboxed with direct casts, so a DBNull in `OFF_Id`, `TST_Id`,
        /// `TST_Name`, `TST_Code`, `TST_Descr` or `TST_Active` throws `InvalidCastException`.
        /// </summary>
        override public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            TST_Id = (int)dr["TST_Id"];
            TST_Name = (string)dr["TST_Name"];
            TST_Code = (string)dr["TST_Code"];
            TST_Descr = (string)dr["TST_Descr"];
            // The nullable columns go through the `Util` helpers instead of casts so that missing
            // values can be held as null.
            TST_ForeColor = Util.CheckForNullableInteger(dr["TST_ForeColor"]);
            TST_BackColor = Util.CheckForNullableInteger(dr["TST_BackColor"]);
            TST_First = Util.CheckForNullableBool(dr["TST_First"]);
            TST_Locked = Util.CheckForNullableBool(dr["TST_Locked"]);
            TST_Completed = Util.CheckForNullableBool(dr["TST_Completed"]);
            TST_Active = (bool)dr["TST_Active"];

            // Must run after both colours are assigned, because each brush is built from the
            // colour value just loaded.
            TST_BackColorBrush = Util.GetBrush(TST_BackColor);
            TST_ForeColorBrush = Util.GetBrush(TST_ForeColor);
        }
    }
}
