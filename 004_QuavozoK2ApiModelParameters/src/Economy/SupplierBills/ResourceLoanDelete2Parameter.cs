/*
 * Bundles OFF_Id and RLO_Id as public integers, 0 when unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanDelete2Parameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
