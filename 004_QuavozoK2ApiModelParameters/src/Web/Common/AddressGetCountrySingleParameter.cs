
/*
 * Pairs OFF_Id with COU_Id, two plain integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Common {
	public class AddressGetCountrySingleParameter{
		public int OFF_Id {get; set;}
		public int COU_Id {get; set;}
	}
}
