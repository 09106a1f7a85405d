/*
 * Pairs OFF_Id and CSG_Id as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CSG_Id { get; set; }
    }
}
