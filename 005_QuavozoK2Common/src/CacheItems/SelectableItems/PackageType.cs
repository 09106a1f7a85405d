/*
 * Holds a package type row as a bindable selectable item. Identity, name, active and default flags
 * map onto base members, while quantity, measurements, goods type, text and one flag are kept in
 * private fields of this class. Every setter stores and notifies only when the new value differs.
 * GetAll and GetSingle use the same cache query, one with a null id and the other with a concrete
 * id. Load copies one DataRow of that result into the properties, column by column.
 */
using System.Data;

using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PackageType: SelectableItem
    {
        /// <summary>
        /// The base Id carries this value; PTE_Id is the name under which the change is reported.
        /// </summary>
        public int PTE_Id { 
            get 
            { 
                return Id; 
            }
            set 
            { 
                if (Id != value) 
                { 
                    Id = value; 
                    OnPropertyChanged(nameof(PTE_Id)); 
                } 
            }
        }

        public string PTE_Name 
        { 
            get 
            { 
                return Name; 
            } 
            set 
            { 
                if (Name != value) 
                { 
                    Name = value;
                    OnPropertyChanged(nameof(PTE_Name));
                } 
            }
        }

        /// <summary>
        /// Nullable, so a missing quantity stays distinct from zero. The lifted != treats null and
        /// 0 as different: going from null to 0 raises PTE_Quantity, while null to null raises
        /// nothing. The field starts as null, so loading a null quantity raises no event.
        /// </summary>
        private int? _PTE_Quantity;
        public int? PTE_Quantity
        {
            get { return _PTE_Quantity; }

            set
            {
 
                if (_PTE_Quantity != value)
                {
                    _PTE_Quantity = value;
                    OnPropertyChanged(nameof(PTE_Quantity));
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 2.5m and 2.50m compare equal. Setting 2.50 over a
        /// stored 2.5 skips the assignment, and the stored value keeps its old scale. The same
        /// holds for every decimal measurement below.
        /// </summary>
        private decimal? _PTE_Weight;
        public decimal? PTE_Weight
        {
            get { return _PTE_Weight; }

            set
            {

                if (_PTE_Weight != value)
                {
                    _PTE_Weight = value;
                    OnPropertyChanged(nameof(PTE_Weight));
                }
            }
        }

        private decimal? _PTE_Volume;
        public decimal? PTE_Volume
        {
            get { return _PTE_Volume; }

            set
            {

                if (_PTE_Volume != value)
                {
                    _PTE_Volume = value;
                    OnPropertyChanged(nameof(PTE_Volume));
                }
            }
        }

        private decimal? _PTE_LoadMeter;
        public decimal? PTE_LoadMeter
        {
            get { return _PTE_LoadMeter; }

            set
            {

                if (_PTE_LoadMeter != value)
                {
                    _PTE_LoadMeter = value;
                    OnPropertyChanged(nameof(PTE_LoadMeter));
                }
            }
        }

        private decimal? _PTE_Area;
        public decimal? PTE_Area
        {
            get { return _PTE_Area; }

            set
            {

                if (_PTE_Area != value)
                {
                    _PTE_Area = value;
                    OnPropertyChanged(nameof(PTE_Area));
                }
            }
        }

        private decimal? _PTE_Width;
        public decimal? PTE_Width
        {
            get { return _PTE_Width; }

            set
            {

                if (_PTE_Width != value)
                {
                    _PTE_Width = value;
                    OnPropertyChanged(nameof(PTE_Width));
                }
            }
        }

        private decimal? _PTE_Height;
        public decimal? PTE_Height
        {
            get { return _PTE_Height; }

            set
            {

                if (_PTE_Height != value)
                {
                    _PTE_Height = value;
                    OnPropertyChanged(nameof(PTE_Height));
                }
            }
        }

        private decimal? _PTE_Depth;
        public decimal? PTE_Depth
        {
            get { return _PTE_Depth; }

            set
            {

                if (_PTE_Depth != value)
                {
                    _PTE_Depth = value;
                    OnPropertyChanged(nameof(PTE_Depth));
                }
            }
        }

        /// <summary>
        /// The five extra dimensions follow the same nullable-decimal pattern as the named
        /// measurements. This class applies no rule to them beyond change detection.
        /// </summary>
        private decimal? _PTE_ExtraDimension1;
        public decimal? PTE_ExtraDimension1
        {
            get { return _PTE_ExtraDimension1; }

            set
            {

                if (_PTE_ExtraDimension1 != value)
                {
                    _PTE_ExtraDimension1 = value;
                    OnPropertyChanged(nameof(PTE_ExtraDimension1));
                }
            }
        }

        private decimal? _PTE_ExtraDimension2;
        public decimal? PTE_ExtraDimension2
        {
            get { return _PTE_ExtraDimension2; }

            set
            {

                if (_PTE_ExtraDimension2 != value)
                {
                    _PTE_ExtraDimension2 = value;
                    OnPropertyChanged(nameof(PTE_ExtraDimension2));
                }
            }
        }

        private decimal? _PTE_ExtraDimension3;
        public decimal? PTE_ExtraDimension3
        {
            get { return _PTE_ExtraDimension3; }

            set
            {

                if (_PTE_ExtraDimension3 != value)
                {
                    _PTE_ExtraDimension3 = value;
                    OnPropertyChanged(nameof(PTE_ExtraDimension3));
                }
            }
        }

        private decimal? _PTE_ExtraDimension4;
        public decimal? PTE_ExtraDimension4
        {
            get { return _PTE_ExtraDimension4; }

            set
            {

                if (_PTE_ExtraDimension4 != value)
                {
                    _PTE_ExtraDimension4 = value;
                    OnPropertyChanged(nameof(PTE_ExtraDimension4));
                }
            }
        }

        private decimal? _PTE_ExtraDimension5;
        public decimal? PTE_ExtraDimension5
        {
            get { return _PTE_ExtraDimension5; }

            set
            {

                if (_PTE_ExtraDimension5 != value)
                {
                    _PTE_ExtraDimension5 = value;
                    OnPropertyChanged(nameof(PTE_ExtraDimension5));
                }
            }
        }

        /// <summary>
        /// String comparison is by value and ordinal, so null and an empty string count as
        /// different, and switching between them raises a notification.
        /// </summary>
        private string _PTE_GoodsType;
        public string PTE_GoodsType
        {
            get { return _PTE_GoodsType; }

            set
            {
                if (_PTE_GoodsType != value)
                {
                    _PTE_GoodsType = value;
                    OnPropertyChanged(nameof(PTE_GoodsType));
                }
            }
        }

        private string _PTE_Text;
        public string PTE_Text
        {
            get { return _PTE_Text; }

            set
            {
                if (_PTE_Text != value)
                {
                    _PTE_Text = value;
                    OnPropertyChanged(nameof(PTE_Text));
                }
            }
        }

        /// <summary>
        /// A plain flag copied from the row. This class only stores it and reports changes; nothing
        /// here acts on its value.
        /// </summary>
        private bool _PTE_DontOverrideSavedDimensions;
        public bool PTE_DontOverrideSavedDimensions
        {
            get { return _PTE_DontOverrideSavedDimensions; }

            set
            {
                if (_PTE_DontOverrideSavedDimensions != value)
                {
                    _PTE_DontOverrideSavedDimensions = value;
                    OnPropertyChanged(nameof(PTE_DontOverrideSavedDimensions));
                }
            }
        }

        public bool PTE_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged(nameof(PTE_Active));
                }
            }
        }

        /// <summary>
        /// Default lives on the base item; Load sets it from the PTE_Default column.
        /// </summary>
        public bool PTE_Default
        {
            get 
            { 
                return Default; 
            } 

            set 
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged(nameof(PTE_Default));
                }
            }
        }

        /// <summary>
        /// Calls GetPackageTypes with a null id, where GetSingle passes the requested id. Both hand
        /// back a DataSet whose rows are read by Load.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPackageTypes(OFF_Id, null);

        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPackageTypes(OFF_Id, id);
        }

        /// <summary>
        /// Reads columns by name, so each name must exist in the row's table, or the indexer throws
        /// ArgumentException. The direct casts unbox and need a non-null value of exactly that
        /// type. A DBNull, or a boxed long in PTE_Id, makes the cast throw InvalidCastException.
        /// </summary>
        public override void Load(DataRow dr)
        {
                // OFF_Id is written directly, ahead of the PTE_ properties, rather than through a
                // property of this class.
                this.OFF_Id = (int)dr["OFF_Id"];
                this.PTE_Id = (int)dr["PTE_Id"];             
                this.PTE_Name = (string)dr["PTE_Name"];
                this.PTE_Quantity = Util.CheckForNullableInteger(dr["PTE_Quantity"]);
                this.PTE_Weight = Util.CheckForNullableDecimal(dr["PTE_Weight"]);
                this.PTE_Volume = Util.CheckForNullableDecimal(dr["PTE_Volume"]);
                this.PTE_LoadMeter = Util.CheckForNullableDecimal(dr["PTE_LoadMeter"]);
                this.PTE_Area = Util.CheckForNullableDecimal(dr["PTE_Area"]);
                this.PTE_Width = Util.CheckForNullableDecimal(dr["PTE_Width"]);
                this.PTE_Height = Util.CheckForNullableDecimal(dr["PTE_Height"]);
                this.PTE_Depth = Util.CheckForNullableDecimal(dr["PTE_Depth"]);
                this.PTE_ExtraDimension1 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension1"]);
                this.PTE_ExtraDimension2 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension2"]);
                this.PTE_ExtraDimension3 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension3"]);
                this.PTE_ExtraDimension4 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension4"]);
                this.PTE_ExtraDimension5 = Util.CheckForNullableDecimal(dr["PTE_ExtraDimension5"]);
                // GoodsType and Text use direct string casts instead of a Util helper, so these
                // two columns must not hold DBNull when the row is loaded.
                this.PTE_GoodsType = (string)dr["PTE_GoodsType"]; 
                this.PTE_Text = (string)dr["PTE_Text"];
                // The three flags are unboxed straight to bool. The last two end up in the base
                // Active and Default members.
                this.PTE_DontOverrideSavedDimensions = (bool)dr["PTE_DontOverrideSavedDimensions"];
                this.PTE_Active = (bool)dr["PTE_Active"];
                this.PTE_Default = (bool)dr["PTE_Default"];
        }
    }
}
