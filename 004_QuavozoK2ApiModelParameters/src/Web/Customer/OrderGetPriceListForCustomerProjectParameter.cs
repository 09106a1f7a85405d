
/*
 * Has the same members as the project get-or-create holder: OFF_Id, CUS_Id and CPR_Name.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetPriceListForCustomerProjectParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public string CPR_Name {get; set;}
	}
}
