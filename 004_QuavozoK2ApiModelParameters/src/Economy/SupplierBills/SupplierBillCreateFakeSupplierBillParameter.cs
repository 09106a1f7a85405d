/*
 * Carries OFF_Id, USR_Id, RCU_Id and the SBI_ fields SBI_BillDate, SBI_MaturityDate, SBI_BillNo,
 * SBI_Total and SBI_Tax. Unlike the supplier and subcontractor variants, the maturity date here
 * cannot be null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillCreateFakeSupplierBillParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public DateTime SBI_BillDate { get; set; }
        public DateTime SBI_MaturityDate { get; set; }
        public int SBI_BillNo { get; set; }
        public decimal SBI_Total { get; set; }
        public decimal SBI_Tax { get; set; }
        public int RCU_Id { get; set; }
    }
}
