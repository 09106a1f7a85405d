/*
 * Wraps a ResourceLoan in mod together with a USR_Id integer.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanSavexParameter
    {
        public Quavozo.K2.Model.ResourceLoan mod { get; set; }
        public int USR_Id { get; set; }
    }
}
