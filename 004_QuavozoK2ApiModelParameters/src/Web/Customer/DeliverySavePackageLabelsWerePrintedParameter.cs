
/*
 * Has the same two integers as the freight-bill holder: OFF_Id and DEL_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class DeliverySavePackageLabelsWerePrintedParameter{
		public int OFF_Id {get; set;}
		public int DEL_Id {get; set;}
	}
}
