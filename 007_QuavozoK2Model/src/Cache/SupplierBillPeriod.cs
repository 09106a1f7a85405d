/*
 * Maps a bill-period row onto a cache item: its SPT and user ids, optional SII and REG ids,
 * creation and end dates, closed flag and an SPT_Name column, which the row must carry alongside
 * the SBP_ columns. It also composes a display Name from the creation date and SPT_Name. The
 * DataRow constructor reaches LoadAsSearchResult through Load.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillPeriod : CacheItemModelBase
    {
        public int SBP_SPT_Id { get; set; }
        public int SBP_USR_Id { get; set; }
        public int? SBP_SII_Id { get; set; }
        public int? SBP_REG_Id { get; set; }
        public DateTime SBP_CreateDate { get; set; }
        public DateTime SBP_EndDate { get; set; }
        public bool SBP_Closed { get; set; }
        public string SPT_Name { get; set; }

        public SupplierBillPeriod()
        {

        }

        public SupplierBillPeriod(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// No IsActive, Order or Code column is read, so those inherited members keep their
        /// defaults.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SBP_Id"];
            this.SBP_SPT_Id = (int)dr["SBP_SPT_Id"];
            this.SBP_USR_Id = (int)dr["SBP_USR_Id"];
            this.SBP_SII_Id = Util.CheckForNullableInteger(dr["SBP_SII_Id"]);
            this.SBP_REG_Id = Util.CheckForNullableInteger(dr["SBP_REG_Id"]);
            this.SBP_CreateDate = (DateTime)dr["SBP_CreateDate"];
            this.SBP_EndDate = (DateTime)dr["SBP_EndDate"];
            this.SBP_Closed = (bool)dr["SBP_Closed"];
            this.SPT_Name = (string)dr["SPT_Name"];
            // Name is the creation date's short date in the current culture, then " - ", then
            // SPT_Name. With a type named Weekly it reads as that date followed by " - Weekly".
            // The cast on the line above throws first if SPT_Name is DBNull, so ToString here
            // always sees a string.
            this.Name = ((DateTime)dr["SBP_CreateDate"]).ToShortDateString() + " - " + dr["SPT_Name"].ToString();
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
