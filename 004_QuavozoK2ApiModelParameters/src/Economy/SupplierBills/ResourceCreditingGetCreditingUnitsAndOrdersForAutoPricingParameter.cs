/*
 * Carries a single OFF_Id integer, 0 unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceCreditingGetCreditingUnitsAndOrdersForAutoPricingParameter
    {
        public int OFF_Id { get; set; }
    }
}
