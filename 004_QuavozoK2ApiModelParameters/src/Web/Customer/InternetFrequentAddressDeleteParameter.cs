
/*
 * Holds three integers: OFF_Id, IFA_Id and CUS_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressDeleteParameter{
		public int OFF_Id {get; set;}
		public int IFA_Id {get; set;}
		public int CUS_Id {get; set;}
	}
}
