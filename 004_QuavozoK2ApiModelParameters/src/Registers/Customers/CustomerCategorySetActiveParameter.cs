/*
 * Carries OFF_Id, CUC_Id and CUC_Active; leaving CUC_Active unset sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategorySetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CUC_Id { get; set; }
        public bool CUC_Active { get; set; }
    }
}
