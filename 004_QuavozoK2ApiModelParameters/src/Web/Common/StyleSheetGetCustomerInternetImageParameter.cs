
/*
 * Carries OFF_Id and CUS_Id, both integers with public setters.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class StyleSheetGetCustomerInternetImageParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
	}
}
