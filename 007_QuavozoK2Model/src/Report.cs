/*
 * Describes a report definition: a name, its REP_Data text, a REP_RET_Id, an active flag and five
 * flags marking which outputs it is eligible for. LoadAsSearchResult fills the list-level fields
 * and Load adds the rest. The histories list of ReportVersion entries is created empty, and
 * neither load method populates it.
 */
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class Report : ModelBase
    {    
        public int REP_Id { get; set; }
        public int REP_RET_Id { get; set; }
        public string REP_Name { get; set; }
        public string REP_Data { get; set; }
        public bool REP_EligiblePackageLabel { get; set; }
        public bool REP_EligibleFreightBill { get; set; }
        public bool REP_EligibleOrderList { get; set; }
        public bool REP_EligibleAssignmentList { get; set; }
        public bool REP_EligibleNotification { get; set; }
        public bool REP_Active { get; set; }
        public int SortOrder { get; set; }
        public List<ReportVersion> histories;
 
        /// <summary>
        /// All five eligibility flags start false, so a new report is marked eligible for nothing
        /// until they are set; it does start active.
        /// </summary>
        public Report()
        {
            REP_Name = string.Empty;
            REP_Data = string.Empty;
            REP_EligiblePackageLabel = false;
            REP_EligibleFreightBill = false;
            REP_EligibleOrderList = false;
            REP_EligibleAssignmentList = false;
            REP_EligibleNotification = false;
            histories = new List<ReportVersion>();
            REP_Active = true;
		}

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            REP_Id = (int)dr["REP_Id"];
            // REP_Name and REP_Data are read with ToString(), so a DBNull cell becomes an empty
            // string instead of throwing. The bool and int casts beside them throw
            // InvalidCastException on DBNull.
            REP_Name = dr["REP_Name"].ToString();
            REP_Active = (bool)dr["REP_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            REP_RET_Id = (int)dr["REP_RET_Id"];
            REP_Data = dr["REP_Data"].ToString();
            REP_EligiblePackageLabel = (bool)dr["REP_EligiblePackageLabel"];
            REP_EligibleFreightBill = (bool)dr["REP_EligibleFreightBill"];
            REP_EligibleOrderList = (bool)dr["REP_EligibleOrderList"];
            REP_EligibleAssignmentList = (bool)dr["REP_EligibleAssignmentList"];
            REP_EligibleNotification = (bool)dr["REP_EligibleNotification"];
        }

    }
}
