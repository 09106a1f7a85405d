/*
 * Holds OFF_Id, SBP_Id, REG_Id, USR_Id, SCO_Id and SBI_Id with SBI_BillDate; SBI_MaturityDate is
 * nullable, so a caller may leave it null while the bill date always has a value.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillCreateSubcontractorBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public int REG_Id { get; set; }
        public int USR_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SBI_Id { get; set; }
        public DateTime SBI_BillDate { get; set; }
        public DateTime? SBI_MaturityDate { get; set; }
    }
}
