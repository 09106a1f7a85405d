/*
 * Carries OFF_Id and SBP_Id as public integers with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillDeletePeriodParameter
    {
        public int OFF_Id { get; set; }
        public int SBP_Id { get; set; }
    }
}
