/*
 * Carries OFF_Id and CUS_Id with four strings and an ExternalResourceCreditingUnitId int. Strings
 * left unset are null and ints 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureFindOrderForExternalCreditParameter
	{
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public string ExternalId { get; set; }
        public string ExternalSubId { get; set; }
        public int ExternalResourceCreditingUnitId { get; set; }
        public string ExternalOrderNumber { get; set; }
        public string FreightBill { get; set; }
    }
}
