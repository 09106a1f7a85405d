/*
 * Holds one price mode as a bindable cache item: Load fills it from a DataRow, and GetAll and
 * GetSingle fetch rows through _cache. All five properties wrap SelectableItem base members under
 * PMO_ names, so this class declares no fields of its own.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PriceMode : SelectableItem
    {
        public int PMO_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PMO_Id");
                }
            }
        }

        public string PMO_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PMO_Name");
                }
            }
        }

        public bool PMO_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PMO_Active");
                }
            }
        }

        public bool PMO_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("PMO_Default");
                }
            }
        }

        /// <summary>
        /// Wraps the base Order; the notice raised here is named PMO_Order.
        /// </summary>
        public int PMO_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("PMO_Order");
                }
            }
        }

        /// <summary>
        /// Passes null where GetSingle passes the list built from one id. Both return the _cache
        /// DataSet as is.
        /// </summary>
        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPriceModes(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPriceModes(OFF_Id, Util.GetIdListFromId(id));
        }

        #region Load
        /// <summary>
        /// Reads columns by name with direct casts, so the row must carry all six columns with
        /// non-null values of exactly these types. A missing column makes the DataRow indexer throw
        /// ArgumentException.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PMO_Id = (int)dr["PMO_Id"];
            PMO_Name = (string)dr["PMO_Name"];
            PMO_Active = (bool)dr["PMO_Active"];
            PMO_Default = (bool)dr["PMO_Default"];
            PMO_Order = (int)dr["PMO_Order"];
        }
        #endregion
    }

}
