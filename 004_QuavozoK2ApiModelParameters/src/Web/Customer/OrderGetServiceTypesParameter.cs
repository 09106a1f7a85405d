
/*
 * Carries OFF_Id, CUS_Id and PLI_Id as integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetServiceTypesParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int PLI_Id {get; set;}
	}
}
