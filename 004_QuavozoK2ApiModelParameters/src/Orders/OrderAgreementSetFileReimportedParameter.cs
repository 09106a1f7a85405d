/*
 * Carries OFF_Id, EDR_Id and an EDR_Failed flag that is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSetFileReimportedParameter
	{
		public int OFF_Id { get; set; }
		public int EDR_Id { get; set; }
		public bool EDR_Failed { get; set; }
	}
}
