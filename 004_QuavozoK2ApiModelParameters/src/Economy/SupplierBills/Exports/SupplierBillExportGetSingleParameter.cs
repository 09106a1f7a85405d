/*
 * OFF_Id and SES_Id as mutable integers; the class performs no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
    }
}
