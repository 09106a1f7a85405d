
/*
 * Pairs OFF_Id with CUS_Id, both integers defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class InvoiceGetAllParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
	}
}
