
/*
 * Pairs OFF_Id with IFA_Id, both plain integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetInternetFrequentAddressParameter{
		public int OFF_Id {get; set;}
		public int IFA_Id {get; set;}
	}
}
