
/*
 * Holds only OFF_Id, which defaults to zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetProductGroupsParameter{
		public int OFF_Id {get; set;}
	}
}
