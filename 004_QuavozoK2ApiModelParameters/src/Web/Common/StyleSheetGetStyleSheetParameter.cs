
/*
 * Pairs OFF_Id with WSS_Id, two non-nullable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class StyleSheetGetStyleSheetParameter{
		public int OFF_Id {get; set;}
		public int WSS_Id {get; set;}
	}
}
