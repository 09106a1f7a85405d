
/*
 * Carries three integers: OFF_Id, PLI_Id and PST_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetAddServicesParameter{
		public int OFF_Id {get; set;}
		public int PLI_Id {get; set;}
		public int PST_Id {get; set;}
	}
}
