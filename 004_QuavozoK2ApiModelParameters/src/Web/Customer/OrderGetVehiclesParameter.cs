
/*
 * Holds OFF_Id plus SUP_Id, which is nullable and may be null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetVehiclesParameter{
		public int OFF_Id {get; set;}
		public int? SUP_Id {get; set;}
	}
}
