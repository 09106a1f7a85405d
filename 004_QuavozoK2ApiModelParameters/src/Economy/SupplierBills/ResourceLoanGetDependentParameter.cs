/*
 * Carries only OFF_Id, left at 0 when not assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetDependentParameter
    {
        public int OFF_Id { get; set; }
    }
}
