/*
 * Carries two int ids, OFF_Id and DAM_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetDamageParameter
	{
        public int OFF_Id { get; set; }
        public int DAM_Id { get; set; }


    }
}
