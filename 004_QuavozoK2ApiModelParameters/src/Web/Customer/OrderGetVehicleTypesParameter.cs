
/*
 * Carries four integers, OFF_Id, CUS_Id, PST_Id and PLI_Id, all defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetVehicleTypesParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int PST_Id {get; set;}
		public int PLI_Id {get; set;}
	}
}
