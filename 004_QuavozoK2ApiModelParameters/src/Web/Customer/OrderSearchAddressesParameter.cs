
/*
 * Holds OFF_Id, CUS_Id, a ShowTerminalAddresses flag that defaults to false, and a keyWord string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderSearchAddressesParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public bool ShowTerminalAddresses {get; set;}
		public string keyWord {get; set;}
	}
}
