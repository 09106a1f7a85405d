/*
 * Holds OFF_Id and CUC_Id as plain integers, 0 when not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategorySetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CUC_Id { get; set; }
    }
}
