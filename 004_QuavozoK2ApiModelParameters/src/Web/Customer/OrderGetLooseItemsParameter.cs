
/*
 * Holds only OFF_Id and nothing else.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetLooseItemsParameter{
		public int OFF_Id {get; set;}
	}
}
