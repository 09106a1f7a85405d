/*
 * Holds OFF_Id, DLB_Id and DLB_LIT_Id as plain ints, while DLB_DEL_Id and both quantities are
 * nullable and may be left null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryLooseItemBalanceParameter
	{
		public int OFF_Id { get; set; }
		
		public int DLB_Id { get; set; }
		
		public Nullable<int> DLB_DEL_Id { get; set; }
		
		public int DLB_LIT_Id { get; set; }
		
		public Nullable<int> DLB_StartingQuantity { get; set; }
		
		public Nullable<int> DLB_EndingQuantity { get; set; }
	}
}
