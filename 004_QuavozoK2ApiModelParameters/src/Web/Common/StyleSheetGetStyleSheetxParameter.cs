
/*
 * Holds only OFF_Id; unlike the plain stylesheet holder, it has no WSS_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class StyleSheetGetStyleSheetxParameter{
		public int OFF_Id {get; set;}
	}
}
