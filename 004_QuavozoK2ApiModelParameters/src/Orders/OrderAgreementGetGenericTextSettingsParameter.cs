/*
 * Carries two int ids, OFF_Id and EDF_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetGenericTextSettingsParameter
	{
		public int OFF_Id { get; set; }
		public int EDF_Id { get; set; }
	}
}
