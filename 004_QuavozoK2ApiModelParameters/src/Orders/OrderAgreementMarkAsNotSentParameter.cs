/*
 * Carries OFF_Id and SYA_Id with an errorEmailSent flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementMarkAsNotSentParameter
	{
		public int OFF_Id { get; set; }
		public int SYA_Id { get; set; }
		public bool errorEmailSent { get; set; }
	}
}
