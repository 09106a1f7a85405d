/*
 * Pairs OFF_Id with a COU_Code string, which stays null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetCountryByCodeParameter
	{
		public int OFF_Id { get; set; }
		public string COU_Code { get; set; }
	}
}
