/*
 * Represents a product group as a selectable item, with id, name, code and active flag on
 * base-class members and a description in its own field. The two queries share GetProductGroups,
 * with null for all rows or one id, and Load fills the six properties from a DataRow in column
 * order.
 */
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with ProductGroups.</summary>
    public class ProductGroup : SelectableItem
    {
        private string _PRG_Descr;

        public int PRG_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PRG_Id"); } } }
        public string PRG_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PRG_Name"); } } }
        /// <summary>
        /// PRG_Code is the base Code member, so the same value is reachable under both names.
        /// </summary>
        public string PRG_Code { get { return Code; } set { if (Code != value) { Code = value; OnPropertyChanged("PRG_Code"); } } }
        public string PRG_Descr { get { return _PRG_Descr; } set { if (_PRG_Descr != value) { _PRG_Descr = value; OnPropertyChanged("PRG_Descr"); } } }
        public bool PRG_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("PRG_Active"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetProductGroups(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetProductGroups(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PRG_Id = (int)dr["PRG_Id"];
            PRG_Name = (string)dr["PRG_Name"];
            PRG_Code = (string)dr["PRG_Code"];
            // Throws InvalidCastException if PRG_Descr is DBNull, and leaves OFF_Id, PRG_Id,
            // PRG_Name and PRG_Code already changed.
            PRG_Descr = (string)dr["PRG_Descr"];
            PRG_Active = (bool)dr["PRG_Active"];
        }
    }
}
