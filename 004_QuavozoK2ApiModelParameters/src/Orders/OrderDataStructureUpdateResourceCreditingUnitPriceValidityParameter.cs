/*
 * Carries three int ids, OFF_Id, DEL_Id and PIT_Id, each reading 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureUpdateResourceCreditingUnitPriceValidityParameter
	{
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int PIT_Id { get; set; }

    }
}
