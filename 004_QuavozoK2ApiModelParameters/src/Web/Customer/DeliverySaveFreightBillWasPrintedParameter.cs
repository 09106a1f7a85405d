
/*
 * Carries OFF_Id and DEL_Id, two settable integers and nothing else.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class DeliverySaveFreightBillWasPrintedParameter{
		public int OFF_Id {get; set;}
		public int DEL_Id {get; set;}
	}
}
