
/*
 * Its single member is OFF_Id, a settable integer.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetDeliveryOptionsParameter{
		public int OFF_Id {get; set;}
	}
}
