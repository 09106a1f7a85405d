/*
 * Carries two int ids, OFF_Id and PST_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetResourceCreditingCandidatesParameter
	{
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }
}
