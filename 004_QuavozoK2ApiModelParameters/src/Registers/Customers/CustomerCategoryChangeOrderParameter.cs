/*
 * Carries OFF_Id, CUC_Id and an Up flag; Up reads false when it is not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategoryChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int CUC_Id { get; set; }
        public bool Up { get; set; }
    }
}
