
/*
 * Holds OFF_Id together with four IFA_ integer ids and fourteen IFA_ strings, all publicly
 * settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressSaveParameter{
		public int OFF_Id {get; set;}
		/// <summary>
		/// A plain int, so an unset value reads as zero rather than null.
		/// </summary>
		public int IFA_Id {get; set;}
		public int IFA_CUS_Id {get; set;}
		public int IFA_CRE_Id {get; set;}
		public int IFA_COU_Id {get; set;}
		/// <summary>
		/// This and the other thirteen string fields default to null; none are checked or trimmed
		/// here.
		/// </summary>
		public string IFA_AddrLine1 {get; set;}
		public string IFA_AddrLine2 {get; set;}
		public string IFA_AddrLine3 {get; set;}
		public string IFA_Company {get; set;}
		public string IFA_Street {get; set;}
		public string IFA_StreetNo {get; set;}
		public string IFA_ZipCode {get; set;}
		public string IFA_City {get; set;}
		public string IFA_State {get; set;}
		public string IFA_EntreCode {get; set;}
		public string IFA_Phone {get; set;}
		public string IFA_EmailAddress {get; set;}
		public string IFA_Instructions {get; set;}
		public string IFA_ExternalCode {get; set;}
	}
}
