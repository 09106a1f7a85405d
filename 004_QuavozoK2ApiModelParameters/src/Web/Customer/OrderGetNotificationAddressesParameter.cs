
/*
 * Holds three integers: OFF_Id, CUS_Id and CRE_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetNotificationAddressesParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int CRE_Id {get; set;}
	}
}
