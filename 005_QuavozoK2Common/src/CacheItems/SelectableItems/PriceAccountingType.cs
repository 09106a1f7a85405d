/*
 * Represents a price accounting type with id, name and order, all kept in base-class members. Both
 * queries share GetPriceAccountingTypes, with null meaning every row, and Load reads three columns
 * without touching OFF_Id.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PriceAccountingTypes.</summary>
    public class PriceAccountingType : SelectableItem
    {
        public int PAE_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PAE_Id"); } } }
        public string PAE_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PAE_Name"); } } }
        /// <summary>
        /// PAE_Order shares the base Order member, so setting either name changes the same value.
        /// </summary>
        public int PAE_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("PAE_Order"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPriceAccountingTypes(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPriceAccountingTypes(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            PAE_Id = (int)dr["PAE_Id"];
            PAE_Name = (string)dr["PAE_Name"];
            PAE_Order = (int)dr["PAE_Order"];
        }
    }
}
