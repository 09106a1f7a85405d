/*
 * Pairs OFF_Id and RLO_Id as settable integers with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
