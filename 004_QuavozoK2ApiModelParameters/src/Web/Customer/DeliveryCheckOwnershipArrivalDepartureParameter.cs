
/*
 * Bundles three integers, OFF_Id, CUS_Id and DEL_Id, each defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class DeliveryCheckOwnershipArrivalDepartureParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int DEL_Id {get; set;}
	}
}
