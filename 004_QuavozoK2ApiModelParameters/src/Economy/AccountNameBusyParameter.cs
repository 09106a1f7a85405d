/*
 * Holds OFF_Id, ACC_Id and ACC_Name; the name stays null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountNameBusyParameter {
		public int OFF_Id { get; set; }
		public int ACC_Id { get; set; }
		public string ACC_Name { get; set; }
	}
}
