/*
 * Represents one cached element of an address format layout: which element type sits at which row,
 * column, order, position and width, and whether it is visible, mandatory, a major stop or
 * included in lookup results. Every setter stores a value and raises a property-change
 * notification only when the value differs, so Load, which assigns each column through those
 * setters, notifies only for values that change. Elements are scoped by the pair of address format
 * and ADS_Id. That pair forms ParentKey, the pair plus AFE_Id forms Key, and the parent-key
 * overload of GetAll is the only retrieval method that queries the cache. CompareTo orders
 * elements by AFE_Order.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    public class AddressFormatElement : DataItem, IComparable<AddressFormatElement>
    {
        #region Property change handler for Client

        /// <summary>
        /// Together with _ADS_Id this field scopes the element: both feed ParentKey and Key, and
        /// GetAll(OFF_Id, ParentKey) recovers them from a parent key to query the cache.
        /// </summary>
        private ADF_AddressFormat _ADF_Id;
        private int _ADS_Id;

        /// <summary>
        /// Nullable, unlike the other enum field; Load fills it through a nullable-integer helper
        /// instead of a direct cast.
        /// </summary>
        private VAT_ValidationType? _AFE_VAT_Id;
        private AET_AddressElementType _AFE_AET_Id;
        private int _AFE_Row;
        private int _AFE_Column;
        private int _AFE_Order;
        private int _AFE_Position;
        private int _AFE_Width;
        private bool _AFE_Absolute;
        private bool _ASE_Visible;
        private bool _ASE_Mandatory;
        private bool _ASE_MajorStop;
        private bool _ASE_IncludeInAddressLookupSearchResult;

        /// <summary>
        /// Has no field of its own: it reads and writes the base Id, and the notification names
        /// AFE_Id rather than Id.
        /// </summary>
        public int AFE_Id
        {
            get { return this.Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("AFE_Id");
                }
            }
        }

        public VAT_ValidationType? AFE_VAT_Id
        {
            get { return _AFE_VAT_Id; }
            set
            {
                if (_AFE_VAT_Id != value)
                {
                    _AFE_VAT_Id = value;
                    OnPropertyChanged("AFE_VAT_Id");
                }
            }
        }

        public AET_AddressElementType AFE_AET_Id
        {
            get { return _AFE_AET_Id; }
            set
            {
                if (_AFE_AET_Id != value)
                {
                    _AFE_AET_Id = value;
                    OnPropertyChanged("AFE_AET_Id");
                }
            }
        }

        public ADF_AddressFormat ADF_Id
        {
            get { return _ADF_Id; }
            set
            {
                if (_ADF_Id != value)
                {
                    _ADF_Id = value;
                    OnPropertyChanged("ADF_Id");
                }
            }
        }

        public int ADS_Id
        {
            get { return _ADS_Id; }
            set
            {
                if (_ADS_Id != value)
                {
                    _ADS_Id = value;
                    OnPropertyChanged("ADS_Id");
                }
            }
        }

        public int AFE_Row
        {
            get { return _AFE_Row; }
            set
            {
                if (_AFE_Row != value)
                {
                    _AFE_Row = value;
                    OnPropertyChanged("AFE_Row");
                }
            }
        }

        public int AFE_Column
        {
            get { return _AFE_Column; }
            set
            {
                if (_AFE_Column != value)
                {
                    _AFE_Column = value;
                    OnPropertyChanged("AFE_Column");
                }
            }
        }

        public int AFE_Order
        {
            get { return _AFE_Order; }
            set
            {
                if (_AFE_Order != value)
                {
                    _AFE_Order = value;
                    OnPropertyChanged("AFE_Order");
                }
            }
        }

        public int AFE_Position
        {
            get { return _AFE_Position; }
            set
            {
                if (_AFE_Position != value)
                {
                    _AFE_Position = value;
                    OnPropertyChanged("AFE_Position");
                }
            }
        }

        public int AFE_Width
        {
            get { return _AFE_Width; }
            set
            {
                if (_AFE_Width != value)
                {
                    _AFE_Width = value;
                    OnPropertyChanged("AFE_Width");
                }
            }
        }

        public bool AFE_Absolute
        {
            get { return _AFE_Absolute; }
            set
            {
                if (_AFE_Absolute != value)
                {
                    _AFE_Absolute = value;
                    OnPropertyChanged("AFE_Absolute");
                }
            }
        }

        public bool ASE_Visible
        {
            get { return _ASE_Visible; }
            set
            {
                if (_ASE_Visible != value)
                {
                    _ASE_Visible = value;
                    OnPropertyChanged("ASE_Visible");
                }
            }
        }

        public bool ASE_Mandatory
        {
            get { return _ASE_Mandatory; }
            set
            {
                if (_ASE_Mandatory != value)
                {
                    _ASE_Mandatory = value;
                    OnPropertyChanged("ASE_Mandatory");
                }
            }
        }

        public bool ASE_MajorStop
        {
            get { return _ASE_MajorStop; }
            set
            {
                if (_ASE_MajorStop != value)
                {
                    _ASE_MajorStop = value;
                    OnPropertyChanged("ASE_MajorStop");
                }
            }
        }

        public bool ASE_IncludeInAddressLookupSearchResult
        {
            get
            {
                return _ASE_IncludeInAddressLookupSearchResult;
            }
            set
            {
                if (_ASE_IncludeInAddressLookupSearchResult != value)
                {
                    _ASE_IncludeInAddressLookupSearchResult = value;
                    OnPropertyChanged("ASE_IncludeInAddressLookupSearchResult");
                }
            }
        }
        #endregion

        #region Abstract override

        /// <summary>
        /// Returns null rather than an empty DataSet for the office-wide query; elements are
        /// fetched only through the parent-key overload.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return null;
        }

        /// <summary>
        /// Also returns null, so a single-element lookup by id yields no data for this type.
        /// </summary>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return null;
        }

        /// <summary>
        /// Splits the parent key into the format id and ADS_Id, then asks the cache for the
        /// elements of that pair; both locals start at 0, so whatever GetIdFromKey leaves unset is
        /// passed as 0.
        /// </summary>
        public override DataSet GetAll(int OFF_Id, string ParentKey)
        {
            int ADF_Id = 0;
            int ADS_Id = 0;

            Util.GetIdFromKey(ParentKey, ref ADF_Id, ref ADS_Id);

            return _cache.GetAddressFormatElements(OFF_Id, (ADF_AddressFormat)ADF_Id, ADS_Id);
        }

        public override string ParentKey
        {
            // Derived on each read from the current ADF_Id and ADS_Id, so changing either of them
            // moves the element to a different parent key.
            get { return GetParentKey(this.ADF_Id, this.ADS_Id); }
        }

        public override string Key
        {
            get { return GetKey(this.ADF_Id, this.ADS_Id, this.AFE_Id); }
        }

        public static string GetParentKey(ADF_AddressFormat ADF_Id, int ADS_Id)
        {
            return Util.GetKeyFromId((int)ADF_Id, ADS_Id);
        }

        public static string GetKey(ADF_AddressFormat ADF_Id, int ADS_Id, int AFE_Id)
        {
            // Joins the numeric enum value and the two ids with hyphens; for example, format 3,
            // ADS_Id 7 and element 12 give "3-7-12".
            return ((int)ADF_Id).ToString() + "-" + ADS_Id.ToString() + "-" + AFE_Id.ToString();
        }

        #endregion

        #region Public

        /// <summary>
        /// Every column except AFE_VAT_Id is cast straight from the row, so a DBNull in any of them
        /// throws InvalidCastException; enums are read as int and then cast, which also accepts
        /// values that have no named member.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];

            AFE_Id = (int)dr["AFE_Id"];
            AFE_VAT_Id = (VAT_ValidationType?)Util.CheckForNullableInteger(dr["AFE_VAT_Id"]);
            AFE_AET_Id = (AET_AddressElementType)((int)dr["AFE_AET_Id"]);
            ADF_Id = (ADF_AddressFormat)((int)dr["ADF_Id"]);
            ADS_Id = (int)dr["ADS_Id"];
            AFE_Id = (int)dr["AFE_Id"];
            AFE_Row = (int)dr["AFE_Row"];
            AFE_Column = (int)dr["AFE_Column"];
            AFE_Order = (int)dr["AFE_Order"];
            AFE_Position = (int)dr["AFE_Position"];
            AFE_Width = (int)dr["AFE_Width"];
            AFE_Absolute = (bool)dr["AFE_Absolute"];
            ASE_Visible = (bool)dr["ASE_Visible"];
            ASE_Mandatory = (bool)dr["ASE_Mandatory"];
            ASE_MajorStop = (bool)dr["ASE_MajorStop"];
            ASE_IncludeInAddressLookupSearchResult = (bool)dr["ASE_IncludeInAddressLookupSearchResult"];
        }


        public int CompareTo(AddressFormatElement other)
        {
            // Sorts ascending by AFE_Order through subtraction: orders 2 and 5 give -3, so the
            // first element comes earlier; equal orders give 0, and a null other throws
            // NullReferenceException.
            return _AFE_Order - other._AFE_Order;
        }

        #endregion
    }
}
