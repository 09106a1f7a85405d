/*
 * Holds OFF_Id, itemId and an up flag; up defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
        public bool up { get; set; }
    }
}
