/*
 * Reads one customer change-log entry from a DataRow. There is no constructor, so CUH_Change stays
 * null until Load runs.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class CustomerHistory : ModelBase
    {
        #region Properties

        public int CUH_Id { get; set; }
        public int CUH_CUS_Id { get; set; }
        public int CUH_USR_Id { get; set; }
        public string CUH_Change { get; set; }
        public DateTime? CUH_Date { get; set; }

        #endregion

        #region mtd

        public void Load(DataRow dr)
        {
            OFF_Id = Util.CheckForNullInteger(dr["OFF_Id"]);
            CUH_Id = Util.CheckForNullInteger(dr["CUH_Id"]);
            CUH_CUS_Id = Util.CheckForNullInteger(dr["CUH_CUS_Id"]);
            CUH_USR_Id = Util.CheckForNullInteger(dr["CUH_USR_Id"]);
            CUH_Change = dr["CUH_Change"].ToString();
            // Splits the comma-separated change text into lines, so "Name: A, City: B" becomes
            // "Name: A" and "City: B" on separate lines. ToString turns DBNull into an empty
            // string, so Replace always has a string to work on.
            CUH_Change = CUH_Change.Replace(", ", "\n");
            CUH_Date = Util.CheckForNullableDate(dr["CUH_Date"]);
        }

        #endregion
    }
}
