/*
 * Represents a report version as a selectable item. The id sits on the base member, while the
 * owning report id, the data string and the creation time are kept in private fields. GetAll and
 * GetSingle share GetReportVersions, and Load reads five columns from a DataRow.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with ReportVersion.</summary>
    [DataContract]
    public class ReportVersion : SelectableItem
    {
        /// <summary>
        /// Until they are loaded these fields hold 0, null and DateTime.MinValue.
        /// </summary>
        private int _REV_REP_Id;
        private string _REV_Data;
        private DateTime _REV_Created;

        public int REV_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("REV_Id"); } } }
        public int REV_REP_Id { get { return _REV_REP_Id; } set { if (_REV_REP_Id != value) { _REV_REP_Id = value; OnPropertyChanged("REV_REP_Id"); } } }
        public string REV_Data { get { return _REV_Data; } set { if (_REV_Data != value) { _REV_Data = value; OnPropertyChanged("REV_Data"); } } }
        /// <summary>
        /// DateTime comparison uses ticks only, so a value that differs only in Kind raises no
        /// notification.
        /// </summary>
        public DateTime REV_Created { get { return _REV_Created; } set { if (_REV_Created != value) { _REV_Created = value; OnPropertyChanged("REV_Created"); } } }
        public override DataSet GetAll(int OFF_Id) { return _cache.GetReportVersions(OFF_Id, null); }
        public override DataSet GetSingle(int OFF_Id, int id) { return _cache.GetReportVersions(OFF_Id, id); }
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            REV_Id = (int)dr["REV_Id"];
            REV_REP_Id = (int)dr["REV_REP_Id"];
            REV_Data = (string)dr["REV_Data"];
            // REV_Created must be a DateTime in the row; a DBNull throws InvalidCastException and
            // leaves the earlier fields already assigned.
            REV_Created = (DateTime)dr["REV_Created"];
        }
    }
}
