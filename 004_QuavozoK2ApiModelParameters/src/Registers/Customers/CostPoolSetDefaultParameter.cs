/*
 * Holds OFF_Id and CCP_Id as settable integers, 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CCP_Id { get; set; }
    }
}
