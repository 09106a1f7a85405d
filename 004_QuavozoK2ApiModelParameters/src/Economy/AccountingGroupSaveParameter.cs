/*
 * Carries OFF_Id, PAG_Id, name and description strings, and PAG_Automatic; the strings start null
 * and the flag false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountingGroupSaveParameter {
		public int OFF_Id { get; set; }
		public int PAG_Id { get; set; }
		public string PAG_Name { get; set; }
		public string PAG_Descr { get; set; }
		public bool PAG_Automatic { get; set; }
	}
}
