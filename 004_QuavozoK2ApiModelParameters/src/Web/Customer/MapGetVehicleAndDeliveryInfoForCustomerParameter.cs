
/*
 * Holds OFF_Id and CUS_Id plus DEL_Id, which is nullable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class MapGetVehicleAndDeliveryInfoForCustomerParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int? DEL_Id {get; set;}
	}
}
