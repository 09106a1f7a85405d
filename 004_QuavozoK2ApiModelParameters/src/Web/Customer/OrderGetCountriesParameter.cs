
/*
 * Holds only OFF_Id, an integer that defaults to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCountriesParameter{
		public int OFF_Id {get; set;}
	}
}
