/*
 * Represents a report type as a selectable item, with id, name, default flag and order on
 * base-class members and a description field of its own. GetAll and GetSingle both call
 * GetReportTypes, null asking for every row and an id for one, and Load maps six DataRow columns
 * onto the properties.
 */
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with ReportType.</summary>
    [DataContract]
    public class ReportType : SelectableItem
    {
        private string _RET_Descr;

        public int RET_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("RET_Id"); } } }
        public string RET_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("RET_Name"); } } }
        public string RET_Descr { get { return _RET_Descr; } set { if (_RET_Descr != value) { _RET_Descr = value; OnPropertyChanged("RET_Descr"); } } }
        /// <summary>
        /// RET_Default and RET_Order share the base Default and Order members, so the same values
        /// are visible under those names.
        /// </summary>
        public bool RET_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("RET_Default"); } } }
        public int RET_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("RET_Order"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetReportTypes(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetReportTypes(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RET_Id = (int)dr["RET_Id"];
            RET_Name = (string)dr["RET_Name"];
            // A DBNull in RET_Descr throws on the cast after OFF_Id, RET_Id and RET_Name have
            // already been assigned.
            RET_Descr = (string)dr["RET_Descr"];
            RET_Default = (bool)dr["RET_Default"];
            RET_Order = (int)dr["RET_Order"];
        }
    }
}
