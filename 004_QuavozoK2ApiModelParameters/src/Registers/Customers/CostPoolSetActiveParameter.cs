/*
 * Carries OFF_Id, CCP_Id and CCP_Active; leaving CCP_Active unset sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CCP_Id { get; set; }
        public bool CCP_Active { get; set; }
    }
}
