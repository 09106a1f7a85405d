/*
 * Carries OFF_Id and BAI_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionImportGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int BAI_Id { get; set; }
    }
}
