
/*
 * Has the same members as the order-elements holder: OFF_Id and IOS_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetInternetOrderSearchColumnsParameter{
		public int OFF_Id {get; set;}
		public int IOS_Id {get; set;}
	}
}
