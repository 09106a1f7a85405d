
/*
 * Carries OFF_Id and CUS_Id with a CPR_Name string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetOrCreateCustomerProjectParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public string CPR_Name {get; set;}
	}
}
