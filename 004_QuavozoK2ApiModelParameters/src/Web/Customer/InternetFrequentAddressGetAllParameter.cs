
/*
 * Carries OFF_Id and CUS_Id, two plain integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressGetAllParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
	}
}
