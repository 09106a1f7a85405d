
/*
 * Pairs OFF_Id with CPR_Id, two settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCustomerProjectDescriptionParameter{
		public int OFF_Id {get; set;}
		public int CPR_Id {get; set;}
	}
}
