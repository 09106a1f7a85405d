
/*
 * Pairs OFF_Id with CRE_Id, two settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class SettingsGetCustomerReferenceRegionParameter{
		public int OFF_Id {get; set;}
		public int CRE_Id {get; set;}
	}
}
