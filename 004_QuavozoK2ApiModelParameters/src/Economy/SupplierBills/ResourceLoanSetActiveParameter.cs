/*
 * Carries OFF_Id, itemId and an active flag, defaulting to 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
        public bool active { get; set; }
    }
}
