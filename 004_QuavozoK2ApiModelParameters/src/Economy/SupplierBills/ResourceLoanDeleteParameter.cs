/*
 * Holds OFF_Id and RLO_Id with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
