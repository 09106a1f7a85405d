/*
 * Extends the non-x variant's OFF_Id and SBP_Id with SCO_Id, EMP_Id and VHC_Id, all settable
 * integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillUndoCreditUnitArchivingxParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public int SCO_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
