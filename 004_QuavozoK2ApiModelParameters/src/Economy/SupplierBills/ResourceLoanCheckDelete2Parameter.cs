/*
 * Pairs OFF_Id with RLO_Id as plain settable integers, no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanCheckDelete2Parameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
