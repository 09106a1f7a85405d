/*
 * Records one change to a resource loan: loan and user ids, the value, interest rate and
 * down-payment figures at that time, the date, and whether the change was manual. Load unboxes
 * every column directly except the down-payment amount, which may be null.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ResourceLoanLog :
        ModelBase
    {
        #region PublicProperties

        public int RLL_Id { get; set; }

        public int RLL_RLO_Id { get; set; }

        public int RLL_USR_Id { get; set; }

        public decimal RLL_Value { get; set; }

        public decimal RLL_InterestRate { get; set; }

        public int RLL_DownPaymentCount { get; set; }

        public DateTime RLL_Date { get; set;}

        public bool RLL_ManualChange { get; set;}

        public decimal? RLL_DownPaymentAmount { get; set; }

        #endregion

        #region PublicMethods

        public ResourceLoanLog()
        {}

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        /// <summary>
        /// Because of the direct unboxing, a DBNull or a column of another numeric type in any
        /// field but RLL_DownPaymentAmount throws InvalidCastException.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            RLL_Id = (int)dr["RLL_Id"];
            RLL_RLO_Id = (int)dr["RLL_RLO_Id"];
            RLL_USR_Id = (int)dr["RLL_USR_Id"];
            RLL_Value = (decimal)dr["RLL_Value"];
            RLL_InterestRate = (decimal)dr["RLL_InterestRate"];
            RLL_DownPaymentCount = (int)dr["RLL_DownPaymentCount"];
            RLL_Date = (DateTime)dr["RLL_Date"];
            RLL_ManualChange = (bool)dr["RLL_ManualChange"];
            RLL_DownPaymentAmount = Util.CheckForNullableDecimal(dr["RLL_DownPaymentAmount"]);
        }

        #endregion
    }
}
