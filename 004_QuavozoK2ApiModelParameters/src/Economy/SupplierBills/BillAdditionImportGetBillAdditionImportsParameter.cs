/*
 * Carries a single int, OFF_Id, which reads 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionImportGetBillAdditionImportsParameter
    {
        public int OFF_Id { get; set; }
    }
}
