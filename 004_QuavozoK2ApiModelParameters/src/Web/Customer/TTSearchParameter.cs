
/*
 * Pairs OFF_Id with a keyWord string, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class TTSearchParameter{
		public int OFF_Id {get; set;}
		public string keyWord {get; set;}
	}
}
