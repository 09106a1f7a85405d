
/*
 * Its only member is OFF_Id; an unset instance yields zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class StyleSheetGetOfficeInternetImageParameter{
		public int OFF_Id {get; set;}
	}
}
