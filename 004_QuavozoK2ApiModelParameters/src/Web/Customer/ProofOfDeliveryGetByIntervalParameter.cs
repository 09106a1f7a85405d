/*
 * Holds OFF_Id and CUS_Id with FromDate and ToDate; nothing here requires FromDate to precede
 * ToDate.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class ProofOfDeliveryGetByIntervalParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public DateTime FromDate {get; set;}
		public DateTime ToDate {get; set;}
	}
}
