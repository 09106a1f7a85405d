
/*
 * Carries OFF_Id and IOS_Id as two integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetInternetOrderElementsParameter{
		public int OFF_Id {get; set;}
		public int IOS_Id {get; set;}
	}
}
