
/*
 * Holds OFF_Id, PLI_Id and PRG_Id as plain integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetArticlesParameter{
		public int OFF_Id {get; set;}
		public int PLI_Id {get; set;}
		public int PRG_Id {get; set;}
	}
}
