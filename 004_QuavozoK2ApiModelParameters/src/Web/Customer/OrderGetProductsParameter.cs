
/*
 * Carries three integers: OFF_Id, CUS_Id and PST_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetProductsParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int PST_Id {get; set;}
	}
}
