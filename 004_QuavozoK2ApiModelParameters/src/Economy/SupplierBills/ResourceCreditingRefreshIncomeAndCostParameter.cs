/*
 * Carries only OFF_Id, an integer left at 0 unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingRefreshIncomeAndCostParameter
    {
        public int OFF_Id { get; set; }
    }
}
