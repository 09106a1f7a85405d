
/*
 * Pairs OFF_Id and COU_Id with the AZI_ZipCode string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCityForZipCodeParameter{
		public int OFF_Id {get; set;}
		public int COU_Id {get; set;}
		public string AZI_ZipCode {get; set;}
	}
}
