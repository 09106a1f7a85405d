/*
 * Gathers OFF_Id with twenty-four EDL_ values in one settable object: eight ints, twelve strings
 * and four flags. Nothing here assigns defaults, so an unset int reads 0, an unset string null and
 * an unset flag false. An id left at 0 therefore looks the same as one deliberately set to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderAgreementSaveExternalDataLogParameter
	{
		public int OFF_Id { get; set; }
		public int EDL_EDT_Id { get; set; }
		public int EDL_DEL_Id { get; set; }
		public int EDL_CUS_Id { get; set; }
		public int EDL_FSF_Id { get; set; }
		public int EDL_SYA_Id { get; set; }
		public int EDL_EDR_Id { get; set; }
		public int EDL_RetryCount { get; set; }
		public int EDL_OrderCount { get; set; }
		public string EDL_MessageType { get; set; }
		public string EDL_TransportName { get; set; }
		public string EDL_Filename { get; set; }
		public string EDL_MessageId { get; set; }
		public string EDL_InternalOrderId { get; set; }
		public string EDL_InternalOrderSubId { get; set; }
		public string EDL_ExternalOrderId { get; set; }
		public string EDL_ExternalOrderSubId { get; set; }
		public string EDL_FreightBillNumber { get; set; }
		public string EDL_PackageId { get; set; }
		public string EDL_CustomerCode { get; set; }
		public string EDL_Message { get; set; }
		/// <summary>
		/// The four flags from here down are false on a new instance.
		/// </summary>
		public bool EDL_Import { get; set; }
		public bool EDL_Errors { get; set; }
		public bool EDL_Warnings { get; set; }
		public bool EDL_ResponseSent { get; set; }
	}
}
