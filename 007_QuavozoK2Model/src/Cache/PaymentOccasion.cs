/*
 * Maps a payment occasion row into typed POC_ properties and builds a display Name from the row's
 * date and a BAA_Name column. Every loading path ends in LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PaymentOccasion : CacheItemModelBase
    {
        public int POC_BAA_Id { get; set; }
        public int? POC_REG_Id { get; set; }
        public DateTime POC_Date { get; set; }
        public string POC_Number { get; set; }
        public decimal POC_Total { get; set; }

        public PaymentOccasion()
        {
        }
        public PaymentOccasion(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["POC_Id"];
            POC_BAA_Id = (int)dr["POC_BAA_Id"];
            POC_REG_Id = Util.CheckForNullableInteger(dr["POC_REG_Id"]);
            POC_Date = (DateTime)dr["POC_Date"];
            POC_Number = (string)dr["POC_Number"];
            POC_Total = (decimal)dr["POC_Total"];
            // Name is the short date in the current culture, then " - ", then BAA_Name, so the row
            // must carry that column. If BAA_Name is DBNull, its ToString gives empty text and
            // Name ends with the date and separator.
            Name = ((DateTime)dr["POC_Date"]).ToShortDateString() + " - " + dr["BAA_Name"].ToString();
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
