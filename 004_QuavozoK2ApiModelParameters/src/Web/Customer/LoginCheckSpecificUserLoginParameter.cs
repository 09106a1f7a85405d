
/*
 * Holds the OFF_Id and CRE_Id integers with the Username and Password strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class LoginCheckSpecificUserLoginParameter{
		public int OFF_Id {get; set;}
		public int CRE_Id {get; set;}
		public string Username {get; set;}
		public string Password {get; set;}
	}
}
