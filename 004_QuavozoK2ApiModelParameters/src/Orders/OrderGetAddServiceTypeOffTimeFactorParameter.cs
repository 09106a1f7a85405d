/*
 * Holds OFF_Id, PLI_Id and PAT_Id as plain integers that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetAddServiceTypeOffTimeFactorParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PAT_Id { get; set; }
    }
}
