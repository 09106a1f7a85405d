
/*
 * Holds OFF_Id and CRE_ fields: four integers, the CRE_ManualOrderDate flag and the
 * CRE_AutomaticInternetOrderMessage string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class SettingsSaveParameter{
		public int OFF_Id {get; set;}
		public int CRE_Id {get; set;}
		public int CRE_IFA_Id_From {get; set;}
		public int CRE_IFA_Id_To {get; set;}
		public int CRE_REG_Id_WebOrder {get; set;}
		/// <summary>
		/// A plain int with no range check, so negative values are stored as given.
		/// </summary>
		public int CRE_NumberOfDaysToAddToDate {get; set;}
		public bool CRE_ManualOrderDate {get; set;}
		public string CRE_AutomaticInternetOrderMessage {get; set;}
	}
}
