/*
 * Reduces a price item type to an id and a name on base-class members. GetAll and GetSingle call
 * GetPriceItemTypes with null or one id, and Load reads OFF_Id, the id and the name from a
 * DataRow.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PriceItemTypes.</summary>
    public class PriceItemType : SelectableItem
    {
        public int PIY_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PIY_Id"); } } }
        public string PIY_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PIY_Name"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPriceItemTypes(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPriceItemTypes(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            // A missing column throws ArgumentException, and a DBNull value throws
            // InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            PIY_Id = (int)dr["PIY_Id"];
            PIY_Name = (string)dr["PIY_Name"];
        }
    }
}
