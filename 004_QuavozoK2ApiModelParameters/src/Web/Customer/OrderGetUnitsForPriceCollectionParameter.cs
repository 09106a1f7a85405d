
/*
 * Pairs OFF_Id with PCC_Id, both settable integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetUnitsForPriceCollectionParameter{
		public int OFF_Id {get; set;}
		public int PCC_Id {get; set;}
	}
}
