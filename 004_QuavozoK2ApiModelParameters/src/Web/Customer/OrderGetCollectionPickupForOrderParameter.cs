/*
 * Holds OFF_Id, HUB_Id, the nullable earliestPickup and latestPickup times, and the del and
 * startAddress objects from Quavozo.K2.Model.Order.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetCollectionPickupForOrderParameter{
		public int OFF_Id {get; set;}
		public int HUB_Id {get; set;}
		public DateTime? earliestPickup {get; set;}
		public DateTime? latestPickup {get; set;}
		public Quavozo.K2.Model.Order.Delivery del {get; set;}
		public Quavozo.K2.Model.Order.Address startAddress {get; set;}
	}
}
