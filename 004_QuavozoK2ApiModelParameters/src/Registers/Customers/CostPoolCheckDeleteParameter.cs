/*
 * Pairs OFF_Id with CCP_Id as plain settable integers, each 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CCP_Id { get; set; }
    }
}
