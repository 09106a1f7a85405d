/*
 * Bundles OFF_Id and SES_Id as public settable integers, nothing else.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
    }
}
