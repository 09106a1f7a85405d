/*
 * Adds the projectNumber and freightBill strings to OFF_Id, CUS_Id, FromDate and ToDate; both
 * dates are non-nullable and default to DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class ProofOfDeliverySearchForPodParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public DateTime FromDate {get; set;}
		public DateTime ToDate {get; set;}
		public string projectNumber {get; set;}
		public string freightBill {get; set;}
	}
}
