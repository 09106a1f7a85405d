/*
 * Bundles two int ids, OFF_Id and CUS_Id, both 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetAddressxParameter
	{
		public int OFF_Id { get; set; }
		public int CUS_Id { get; set; }
	}
}
