/*
 * Holds OFF_Id, CUS_Id, VHC_Id and EMP_Id, the nullable Id_From and PositionSince, and a
 * UsePositionHistory flag that defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class MapGetVehicleAndDeliveryInfoForCustomerNewParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		/// <summary>
		/// Nullable, so null stays distinct from a DEL_Id of zero.
		/// </summary>
		public int? DEL_Id {get; set;}
		public int VHC_Id {get; set;}
		public int EMP_Id {get; set;}
		public int? Id_From {get; set;}
		public DateTime? PositionSince {get; set;}
		public bool UsePositionHistory {get; set;}
	}
}
