/*
 * Maps one report row, including its office id, into a cache entry; the row constructor calls
 * Load, which forwards to LoadAsSearchResult, where every column is read by direct cast.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Report : CacheItemModelBase
    {
        public int REP_RET_Id { get; set; }
        public string REP_Data { get; set; }
        public bool REP_EligiblePackageLabel { get; set; }
        public bool REP_EligibleFreightBill { get; set; }
        public bool REP_EligibleOrderList { get; set; }
        public bool REP_EligibleAssignmentList { get; set; }
        public bool REP_EligibleNotification { get; set; }

        public Report() { }
        public Report(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			// Unlike Region, the office id comes from an OFF_Id column in the row itself, so the
			// query feeding this must select that column.
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["REP_Id"];
			this.REP_RET_Id = (int)dr["REP_RET_Id"];
			this.Name = (string)dr["REP_Name"];
			this.REP_Data = (string)dr["REP_Data"];
			this.REP_EligiblePackageLabel = (bool)dr["REP_EligiblePackageLabel"];
			this.REP_EligibleFreightBill = (bool)dr["REP_EligibleFreightBill"];
			this.REP_EligibleOrderList = (bool)dr["REP_EligibleOrderList"];
			this.REP_EligibleAssignmentList = (bool)dr["REP_EligibleAssignmentList"];
			this.REP_EligibleNotification = (bool)dr["REP_EligibleNotification"];
			// REP_Order fills the shared Order member; a NULL here throws InvalidCastException
			// like the other casts.
			this.Order = (int)dr["REP_Order"];
			this.IsActive = (bool)dr["REP_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
