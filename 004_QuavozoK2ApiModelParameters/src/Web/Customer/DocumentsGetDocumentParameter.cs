
/*
 * Pairs OFF_Id with guid, which is kept as a plain string and not parsed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class DocumentsGetDocumentParameter{
		public int OFF_Id {get; set;}
		public string guid {get; set;}
	}
}
