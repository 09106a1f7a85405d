/*
 * Pairs OFF_Id with a COU_Name string, which stays null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetCountryByNameParameter
	{
		public int OFF_Id { get; set; }
		public string COU_Name { get; set; }
	}
}
