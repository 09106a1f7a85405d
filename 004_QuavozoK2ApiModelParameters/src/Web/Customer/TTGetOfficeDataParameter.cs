
/*
 * Holds only OFF_Id, a settable integer property.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class TTGetOfficeDataParameter{
		public int OFF_Id {get; set;}
	}
}
