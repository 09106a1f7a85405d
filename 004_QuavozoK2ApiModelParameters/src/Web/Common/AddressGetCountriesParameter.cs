
/*
 * Holds only OFF_Id, an integer that defaults to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class AddressGetCountriesParameter{
		public int OFF_Id {get; set;}
	}
}
