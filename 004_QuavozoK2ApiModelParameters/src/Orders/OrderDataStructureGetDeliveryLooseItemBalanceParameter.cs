/*
 * Carries two int ids, OFF_Id and DLB_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetDeliveryLooseItemBalanceParameter
	{
        public int OFF_Id { get; set; }
        public int DLB_Id { get; set; }
    }
}
