/*
 * Carries OFF_Id and an activeOnly flag, false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BankAccountSearchParameter
    {
        public int OFF_Id { get; set; }
		public bool activeOnly { get; set; }
	}
}
