/*
 * Holds OFF_Id and RLO_Id, both plain integers defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetHistoryParameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
