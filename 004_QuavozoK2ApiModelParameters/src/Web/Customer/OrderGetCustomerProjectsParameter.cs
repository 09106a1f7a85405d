
/*
 * Carries OFF_Id and CUS_Id, both plain integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCustomerProjectsParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
	}
}
