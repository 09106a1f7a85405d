/*
 * Pairs OFF_Id with CSG_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CSG_Id { get; set; }
    }
}
