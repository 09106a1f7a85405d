/*
 * Carries two int ids, OFF_Id and PAS_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCalculatePriceAddServiceCostParameter
	{
        public int OFF_Id { get; set; }
        public int PAS_Id { get; set; }
    }
}
