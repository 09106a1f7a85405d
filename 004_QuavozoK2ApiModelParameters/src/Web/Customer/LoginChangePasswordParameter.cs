
/*
 * Carries the OFF_Id, CUS_Id and CRE_Id integers with the NewPassword string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class LoginChangePasswordParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int CRE_Id {get; set;}
		public string NewPassword {get; set;}
	}
}
