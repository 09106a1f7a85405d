/*
 * Bundles an OFF_Id with a CUS_CustomerCode string, which stays null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetAddressParameter
	{
		public int OFF_Id { get; set; }
		public string CUS_CustomerCode { get; set; }
	}
}
