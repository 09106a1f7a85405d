/*
 * Pairs OFF_Id with CUC_Id, plain integers that each default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategoryCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CUC_Id { get; set; }
    }
}
