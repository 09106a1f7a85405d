
/*
 * Holds OFF_Id plus the UserName and Password strings, which are null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class LoginCheckLoginParameter{
		public int OFF_Id {get; set;}
		public string UserName {get; set;}
		public string Password {get; set;}
	}
}
