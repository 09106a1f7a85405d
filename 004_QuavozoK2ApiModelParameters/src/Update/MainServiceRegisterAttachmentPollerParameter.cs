/*
 * Carries OFF_Id, the dropFolder and storageFolder strings, and connectByFreightBill, a flag that
 * defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceRegisterAttachmentPollerParameter{
		public int OFF_Id {get; set;}
		public string dropFolder {get; set;}
		public string storageFolder {get; set;}
		public bool connectByFreightBill {get; set;}
	}
}
