/*
 * Holds OFF_Id and CCP_Id only, with no checks, so a 0 passes through unchanged.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CCP_Id { get; set; }
    }
}
