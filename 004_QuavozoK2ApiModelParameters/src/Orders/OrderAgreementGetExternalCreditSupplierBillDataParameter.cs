/*
 * Carries two int ids, OFF_Id and SBI_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementGetExternalCreditSupplierBillDataParameter
	{
		public int OFF_Id { get; set; }
		public int SBI_Id { get; set; }
	}
}
