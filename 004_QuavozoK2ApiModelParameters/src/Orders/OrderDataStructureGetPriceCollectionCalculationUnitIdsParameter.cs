/*
 * Carries two int ids, OFF_Id and PCC_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetPriceCollectionCalculationUnitIdsParameter
	{
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
