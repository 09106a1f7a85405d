/*
 * Holds one saved version of a report's REV_Data, with the saving user id and creation time, and
 * fills it from a DataRow through Load, which builds on LoadAsSearchResult. REV_SavedBy is set
 * only by SetUser from a row that has an EMP_Name column, so it stays null until SetUser is
 * called.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ReportVersion : ModelBase
    {  
        public int REV_Id { get; set; }
        public int REV_REP_Id { get; set; }
        public string REV_Data { get; set; }
        public int? REV_USR_Id { get; set; }
        public string REV_SavedBy { get; set; }
        public DateTime REV_Created { get; set; }
 
        public ReportVersion()
        {
            REV_Data = string.Empty;
            
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            REV_Id = (int)dr["REV_Id"];
            REV_Created = (DateTime)dr["REV_Created"];
            REV_USR_Id = dr["REV_USR_Id"].CheckForNullInteger();
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            REV_REP_Id = (int)dr["REV_REP_Id"];
            REV_Data = dr["REV_Data"].ToString();
   
        }

        public void SetUser(DataRow dr)
        {
            // A DBNull EMP_Name becomes an empty string through ToString() rather than throwing.
            REV_SavedBy = dr["EMP_Name"].ToString();
        }
    }
}
