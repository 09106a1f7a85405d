
/*
 * Holds four integers: OFF_Id, CUS_Id, CRE_Id and PST_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetStatusesParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int CRE_Id {get; set;}
		public int PST_Id {get; set;}
	}
}
