/*
 * Pairs OFF_Id with an ActiveOnly flag; the flag defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool ActiveOnly { get; set; }
    }
}
