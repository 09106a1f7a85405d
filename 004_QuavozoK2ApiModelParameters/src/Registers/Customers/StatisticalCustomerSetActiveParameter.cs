/*
 * Carries OFF_Id, CSG_Id and CSG_Active; an unset CSG_Active sends false rather than true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CSG_Id { get; set; }
        public bool CSG_Active { get; set; }
    }
}
