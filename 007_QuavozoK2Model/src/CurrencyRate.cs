/*
 * Holds one exchange rate between two currencies for a date, read from a DataRow. Load calls
 * LoadAsSearchResult, which reads only OFF_Id, and then reads the rest with direct casts.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class CurrencyRate : ModelBase
    {
        #region Properties

        public int CRA_Id { get; set; }
        public int CRA_CUR_Id_From { get; set; }
        public int CRA_CUR_Id_To { get; set; }
        public decimal CRA_Rate { get; set; }
        public int CRA_Unit { get; set; }
        public DateTime CRA_Date { get; set; }
        public DateTime OldDate { get; set; }

        #endregion

        #region ctr & mtd

        public CurrencyRate()
            : base()
        {
            // Builds today's local date with the time cut to midnight, and OldDate gets the same
            // value.
            CRA_Date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            OldDate = CRA_Date;
            // The unit defaults to 1 until Load reads CRA_Unit.
            CRA_Unit = 1;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CRA_Id = (int)dr["CRA_Id"];
            CRA_CUR_Id_From = (int)dr["CRA_CUR_Id_From"];
            CRA_CUR_Id_To = (int)dr["CRA_CUR_Id_To"];
            CRA_Rate = (decimal)dr["CRA_Rate"];
            CRA_Unit = (int)dr["CRA_Unit"];
            CRA_Date = (DateTime)dr["CRA_Date"];
            // OldDate keeps the date as loaded, so it is still available after CRA_Date is changed
            // on the object.
            OldDate = CRA_Date;
        }

        #endregion
    }
}
