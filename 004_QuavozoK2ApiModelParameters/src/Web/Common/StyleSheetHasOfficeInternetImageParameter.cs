
/*
 * The single integer property OFF_Id forms the entire holder.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class StyleSheetHasOfficeInternetImageParameter{
		public int OFF_Id {get; set;}
	}
}
