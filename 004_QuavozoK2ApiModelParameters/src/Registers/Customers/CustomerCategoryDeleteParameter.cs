/*
 * Holds OFF_Id and CUC_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategoryDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CUC_Id { get; set; }
    }
}
