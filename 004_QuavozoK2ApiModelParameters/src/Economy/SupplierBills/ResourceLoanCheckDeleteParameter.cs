/*
 * Same OFF_Id and RLO_Id pair as the 2 variant, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
