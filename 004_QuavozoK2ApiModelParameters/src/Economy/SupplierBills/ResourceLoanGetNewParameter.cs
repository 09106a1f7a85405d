/*
 * Carries a single settable OFF_Id integer and has no behaviour.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
