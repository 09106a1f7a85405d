/*
 * Carries only OFF_Id, 0 unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetAllRegionsParameter
    {
        public int OFF_Id { get; set; }
    }
}
