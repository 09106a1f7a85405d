
/*
 * Holds OFF_Id and a nullable SUP_Id, so SUP_Id may be left null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetEmployeesParameter{
		public int OFF_Id {get; set;}
		public int? SUP_Id {get; set;}
	}
}
