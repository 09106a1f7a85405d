/*
 * Holds the OFF_Id, VHC_Id and EMP_Id integers plus the nullable From_Id and PostionSince, which
 * stay null unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class MapGetLivePositionsParameter{
		public int OFF_Id {get; set;}
		public int VHC_Id {get; set;}
		public int EMP_Id {get; set;}
		public int? From_Id {get; set;}
		public DateTime? PostionSince {get; set;}
	}
}
