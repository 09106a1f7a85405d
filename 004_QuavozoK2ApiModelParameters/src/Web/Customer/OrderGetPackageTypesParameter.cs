
/*
 * Holds OFF_Id and a nullable PTE_Id that may stay null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetPackageTypesParameter{
		public int OFF_Id {get; set;}
		public int? PTE_Id {get; set;}
	}
}
