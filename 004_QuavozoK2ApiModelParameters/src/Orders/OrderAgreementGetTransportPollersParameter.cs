/*
 * Wraps a single int, OFF_Id, which reads 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetTransportPollersParameter
	{
		public int OFF_Id { get; set; }
	}
}
