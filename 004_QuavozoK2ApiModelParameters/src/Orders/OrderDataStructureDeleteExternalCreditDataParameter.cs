/*
 * Carries two int ids, OFF_Id and ECD_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureDeleteExternalCreditDataParameter
	{
        public int OFF_Id { get; set; }
        public int ECD_Id { get; set; }
    }
}
