/*
 * Carries the RLO_ fields one by one beside OFF_Id and USR_Id, unlike the x variant that wraps a
 * model object. All ids are non-nullable ints, so an unset one reads 0, and RLO_StartDate falls
 * back to DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanSaveParameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
        public int USR_Id { get; set; }
        public int RLO_SCO_Id { get; set; }
        public int RLO_SUP_Id { get; set; }
        public int RLO_EMP_Id { get; set; }
        public int RLO_VHC_Id { get; set; }
        public int RLO_BAT_Id_DownPayment { get; set; }
        public int RLO_BAT_Id_Interest { get; set; }
        public string RLO_Descr { get; set; }
        public decimal RLO_Value { get; set; }
        public decimal RLO_InterestRate { get; set; }
        public int RLO_DownPaymentCount { get; set; }
        /// <summary>
        /// Nullable, unlike RLO_Value and RLO_InterestRate, so null stays distinct from an amount
        /// of 0.
        /// </summary>
        public decimal? RLO_DownPaymentAmount { get; set; }
        public DateTime RLO_StartDate { get; set; }
    }
}
