
/*
 * Carries three integers: OFF_Id, CUS_Id and POD_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class ProofOfDeliveryGetSingleParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int POD_Id {get; set;}
	}
}
