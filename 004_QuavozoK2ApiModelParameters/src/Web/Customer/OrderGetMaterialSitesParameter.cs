
/*
 * A single integer, OFF_Id, with a public get and set and no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetMaterialSitesParameter{
		public int OFF_Id {get; set;}
	}
}
