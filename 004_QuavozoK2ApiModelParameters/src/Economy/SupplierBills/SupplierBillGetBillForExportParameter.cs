/*
 * Holds OFF_Id and SBI_Id as public settable integers, nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetBillForExportParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
    }
}
