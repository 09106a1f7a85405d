
/*
 * Pairs OFF_Id and COU_Id with the ACI_Name string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetZipCodeForCityParameter{
		public int OFF_Id {get; set;}
		public int COU_Id {get; set;}
		public string ACI_Name {get; set;}
	}
}
