/*
 * Holds one order check column-control row. Each OCC_ column is exposed as a property whose setter
 * raises a change notification only when the value actually differs. Load copies a DataRow into
 * these properties. GetAll and GetSingle ask the shared cache for rows filtered by OFF_Id and by
 * the check type that OCY_Id supplies, so subclasses change only that type to read a different set
 * of columns.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Subclasses override only OCY_Id, so every variant shares these properties, this loading code
    /// and these cache calls.
    /// </summary>
    public class OrderCheckColumnControl : SelectableItem
    {
        /// <summary>
        /// GetAll and GetSingle send this check type to the cache as an int. It defaults to
        /// OrderConsolidation here, and each subclass returns its own type.
        /// </summary>
        protected virtual OCY_OrderCheckType OCY_Id => OCY_OrderCheckType.OrderConsolidation;

        /// <summary>
        /// Aliases the inherited Id instead of using a field of its own, but raises the
        /// notification under the name OCC_Id. With Id at 5, setting 5 raises nothing; setting 7
        /// stores 7 in Id and raises OCC_Id.
        /// </summary>
        public int OCC_Id
        {
            get
            {
                return Id;
            }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("OCC_Id");
                }
            }
        }

        /// <summary>
        /// Like OCC_Id, this stores into the inherited Name. The string != operator compares
        /// ordinally, so a change of case alone still counts as a change.
        /// </summary>
        public string OCC_Name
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
                    OnPropertyChanged("OCC_Name");
                }
            }
        }

        /// <summary>
        /// Backing field for OCC_GCC_Id. Like the other underscore fields here, it is written only
        /// through its property, so every change passes the notification check.
        /// </summary>
        private int _OCC_GCC_Id;
        public int OCC_GCC_Id
        {
            get
            {
                return _OCC_GCC_Id;
            }
            set
            {
                if (_OCC_GCC_Id != value)
                {
                    _OCC_GCC_Id = value;
                    OnPropertyChanged("OCC_GCC_Id");
                }
            }
        }

        private string _OCC_ControlName;
        public string OCC_ControlName
        {
            get
            {
                return _OCC_ControlName;
            }
            set
            {
                if (_OCC_ControlName != value)
                {
                    _OCC_ControlName = value;
                    OnPropertyChanged("OCC_ControlName");
                }
            }
        }

        private string _OCC_Format;
        public string OCC_Format
        {
            get
            {
                return _OCC_Format;
            }
            set
            {
                if (_OCC_Format != value)
                {
                    _OCC_Format = value;
                    OnPropertyChanged("OCC_Format");
                }
            }
        }

        private int _OCC_Type;
        public int OCC_Type
        {
            get
            {
                return _OCC_Type;
            }
            set
            {
                if (_OCC_Type != value)
                {
                    _OCC_Type = value;
                    OnPropertyChanged("OCC_Type");
                }
            }
        }

        private int _OCC_Alignment;
        public int OCC_Alignment
        {
            get
            {
                return _OCC_Alignment;
            }
            set
            {
                if (_OCC_Alignment != value)
                {
                    _OCC_Alignment = value;
                    OnPropertyChanged("OCC_Alignment");
                }
            }
        }

        private bool _OCC_ReadOnly;
        public bool OCC_ReadOnly
        {
            get
            {
                return _OCC_ReadOnly;
            }
            set
            {
                if (_OCC_ReadOnly != value)
                {
                    _OCC_ReadOnly = value;
                    OnPropertyChanged("OCC_ReadOnly");
                }
            }
        }

        private bool _OCC_ReadOnlyInvoiceClosed;
        public bool OCC_ReadOnlyInvoiceClosed
        {
            get
            {
                return _OCC_ReadOnlyInvoiceClosed;
            }
            set
            {
                if (_OCC_ReadOnlyInvoiceClosed != value)
                {
                    _OCC_ReadOnlyInvoiceClosed = value;
                    OnPropertyChanged("OCC_ReadOnlyInvoiceClosed");
                }
            }
        }

        private bool _OCC_UseInAutomaticConsolidation;
        public bool OCC_UseInAutomaticConsolidation
        {
            get
            {
                return _OCC_UseInAutomaticConsolidation;
            }
            set
            {
                if (_OCC_UseInAutomaticConsolidation != value)
                {
                    _OCC_UseInAutomaticConsolidation = value;
                    OnPropertyChanged("OCC_UseInAutomaticConsolidation");
                }
            }
        }

        /// <summary>
        /// Maps to the inherited Order, so Order and OCC_Order always hold the same value; only the
        /// raised name differs.
        /// </summary>
        public int OCC_Order
        {
            get
            {
                return Order;
            }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("OCC_Order");
                }
            }
        }

        private int _OCC_Width;
        public int OCC_Width
        {
            get
            {
                return _OCC_Width;
            }
            set
            {
                if (_OCC_Width != value)
                {
                    _OCC_Width = value;
                    OnPropertyChanged("OCC_Width");
                }
            }
        }

        private bool _OCC_Visible;
        public bool OCC_Visible
        {
            get
            {
                return _OCC_Visible;
            }
            set
            {
                if (_OCC_Visible != value)
                {
                    _OCC_Visible = value;
                    OnPropertyChanged("OCC_Visible");
                }
            }
        }

        /// <summary>
        /// Asks the cache for the column controls of OFF_Id and this check type, passing null in
        /// the id slot that GetSingle fills.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetOrderCheckColumnControls(OFF_Id, (int)OCY_Id, null);
        }

        /// <summary>
        /// Makes the same call as GetAll with the id as the third argument. OCY_Id is still passed,
        /// so the instance's runtime type decides which check type is queried.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetOrderCheckColumnControls(OFF_Id, (int)OCY_Id, id);
        }

        /// <summary>
        /// Copies one row into this item. The column names must match exactly, because the DataRow
        /// indexer throws on a missing column.
        /// </summary>
        public override void Load(DataRow dr)
        {
            // Direct casts require each column to hold exactly the cast type. A DBNull, or a long
            // where an int is expected, throws InvalidCastException, and any properties already
            // assigned keep their new values.
            OFF_Id = (int)dr["OFF_Id"];
            // Values go through the property setters, so reloading a row raises notifications only
            // for changed columns. For example, loading an OCC_Width of 120 over an existing 120
            // raises nothing.
            OCC_Id = (int)dr["OCC_Id"];
            OCC_GCC_Id = (int)dr["OCC_GCC_Id"];
            OCC_Name = (string)dr["OCC_Name"];
            OCC_ControlName = (string)dr["OCC_ControlName"];
            OCC_Format = (string)dr["OCC_Format"];
            OCC_Type = (int)dr["OCC_Type"];
            OCC_Alignment = (int)dr["OCC_Alignment"];
            OCC_ReadOnly = (bool)dr["OCC_ReadOnly"];
            OCC_ReadOnlyInvoiceClosed = (bool)dr["OCC_ReadOnlyInvoiceClosed"];
            OCC_UseInAutomaticConsolidation = (bool)dr["OCC_UseInAutomaticConsolidation"];
            OCC_Order = (int)dr["OCC_Order"];
            OCC_Width = (int)dr["OCC_Width"];
            OCC_Visible = (bool)dr["OCC_Visible"];
        }
    }
}
