/*
 * Carries OFF_Id and ACC_Id as mutable ints, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy {
	public class AccountDeleteParameter {
		public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
	}
}
