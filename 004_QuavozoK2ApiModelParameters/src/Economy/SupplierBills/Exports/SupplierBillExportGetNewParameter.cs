/*
 * Carries only OFF_Id, which reads 0 when the caller leaves it unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
