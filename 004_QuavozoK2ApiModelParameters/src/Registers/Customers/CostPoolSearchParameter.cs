/*
 * Holds OFF_Id and the activeOnly flag, which reads false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
