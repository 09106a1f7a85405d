/*
 * Bundles OFF_Id, SBP_Id and REG_Id as settable integers without validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPerformCreditUnitArchivingParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
        public int REG_Id { get; set; }
    }
}
