
/*
 * Pairs OFF_Id with CRE_Id, both non-nullable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCustomerReferenceSettingsParameter{
		public int OFF_Id {get; set;}
		public int CRE_Id {get; set;}
	}
}
