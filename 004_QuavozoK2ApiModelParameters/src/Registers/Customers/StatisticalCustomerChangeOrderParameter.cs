/*
 * Carries OFF_Id, CSG_Id and an Up flag; Up is false unless it is set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int CSG_Id { get; set; }
        public bool Up { get; set; }
    }
}
