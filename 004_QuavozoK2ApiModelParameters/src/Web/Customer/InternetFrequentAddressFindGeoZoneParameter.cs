
/*
 * Carries four integer ids, OFF_Id, PLI_Id, PST_Id and COU_Id, plus the ADR_ZipCity and
 * ADR_ZipCode strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressFindGeoZoneParameter{
		public int OFF_Id {get; set;}
		public int PLI_Id {get; set;}
		public int PST_Id {get; set;}
		public int COU_Id {get; set;}
		public string ADR_ZipCity {get; set;}
		public string ADR_ZipCode {get; set;}
	}
}
