/*
 * Holds OFF_Id and ACC_Id as two settable ints, zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountSetDefaultParameter {
		public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
	}
}
