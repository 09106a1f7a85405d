
/*
 * Holds IOS_Id and OFF_Id, declared in that order, both integers.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class LoginGetExtraMenusParameter{
		public int IOS_Id {get; set;}
		public int OFF_Id {get; set;}
	}
}
