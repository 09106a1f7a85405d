/*
 * Carries OFF_Id and a showInactive flag, which starts false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingSchemeSearchParameter
    {
        public int OFF_Id { get; set; }
		public bool showInactive { get; set; }
	}
}
