/*
 * Carries OFF_Id, ACC_Id and the ACC_Active flag, all freely settable.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountSetActiveParameter {
		public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
		public bool ACC_Active { get; set; }
	}
}
