/*
 * Represents a price accounting group as a selectable item. Its id, order, name and active flag
 * live in base-class members, and it keeps a description of its own. Load reads five columns from
 * a DataRow and does not read an OFF_Id column, so OFF_Id keeps whatever value the item already
 * had. PriceAccountingAccounts links the group to its accounts by asking the cache with OFF_Id and
 * PAG_Id.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PriceAccountingGroups.</summary>
    [DataContract]
    public class PriceAccountingGroup : SelectableItem
    {
        private string _PAG_Descr;

        public int PAG_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PAG_Id"); } } }
        public int PAG_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("PAG_Order"); } } }
        public string PAG_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PAG_Name"); } } }
        public string PAG_Descr { get { return _PAG_Descr; } set { if (_PAG_Descr != value) { _PAG_Descr = value; OnPropertyChanged("PAG_Descr"); } } }
        public bool PAG_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("PAG_Active"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPriceAccountingGroups(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPriceAccountingGroups(OFF_Id, id); }
        /// <summary>
        /// Every cast throws on DBNull, so each of these five columns must hold a value.
        /// </summary>
        public override void Load(DataRow dr)
        {
            PAG_Id = (int)dr["PAG_Id"];
            PAG_Order = (int)dr["PAG_Order"];
            PAG_Name = (string)dr["PAG_Name"];
            PAG_Descr = (string)dr["PAG_Descr"];
            PAG_Active = (bool)dr["PAG_Active"];
        }
        /// <summary>
        /// Evaluated on every get and stored nowhere in this item. It goes through Cache rather
        /// than the _cache used by GetAll and GetSingle, and its result depends on OFF_Id and
        /// PAG_Id being set first.
        /// </summary>
        public List<PriceAccountingAccount> PriceAccountingAccounts { get { return Cache.PriceAccountingAccounts.GetAll(OFF_Id, PAG_Id); } }
    }
}
