
/*
 * Holds only OFF_Id, an integer with a public get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressGetDefaultCountryParameter{
		public int OFF_Id {get; set;}
	}
}
