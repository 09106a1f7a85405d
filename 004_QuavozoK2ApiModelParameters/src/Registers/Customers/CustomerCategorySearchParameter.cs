/*
 * Holds OFF_Id and activeOnly; activeOnly reads false unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerCategorySearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
