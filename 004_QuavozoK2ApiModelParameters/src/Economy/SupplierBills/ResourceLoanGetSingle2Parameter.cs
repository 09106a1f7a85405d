/*
 * OFF_Id and RLO_Id as public settable integers, no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetSingle2Parameter
    {
        public int OFF_Id { get; set; }
        public int RLO_Id { get; set; }
    }
}
