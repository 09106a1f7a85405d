/*
 * Carries only OFF_Id, an integer defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeGetAllParameter
    {
        public int OFF_Id { get; set; }
    }
}
