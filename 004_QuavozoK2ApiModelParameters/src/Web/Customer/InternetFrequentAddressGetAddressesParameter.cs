
/*
 * Pairs OFF_Id with a keyWord string, which is null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InternetFrequentAddressGetAddressesParameter{
		public int OFF_Id {get; set;}
		public string keyWord {get; set;}
	}
}
