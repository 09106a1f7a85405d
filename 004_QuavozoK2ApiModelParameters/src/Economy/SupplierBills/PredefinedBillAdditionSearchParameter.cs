/*
 * Carries OFF_Id, an activeOnly flag, and SearchMode and SearchKey strings that are null unless
 * set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
        public string SearchMode { get; set; }
        public string SearchKey { get; set; }
    }
}
