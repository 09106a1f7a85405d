/*
 * Exposes package scan types as a selectable item. GetAll and GetSingle make the same cache call,
 * passing null for every row or one id for a single row, and Load fills the item from a DataRow
 * through the notifying setters.
 */
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with PackageScanType.</summary>
    [DataContract]
    public class PackageScanType : SelectableItem
    {
        public int PSY_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PSY_Id"); } } }
        public string PSY_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PSY_Name"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetPackageScanTypes(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetPackageScanTypes(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            // Each cast expects a non-null value of exactly that type, so a DBNull or a missing
            // column throws instead of loading a default.
            OFF_Id = (int)dr["OFF_Id"];
            PSY_Id = (int)dr["PSY_Id"];
            PSY_Name = (string)dr["PSY_Name"];
        }
    }
}
