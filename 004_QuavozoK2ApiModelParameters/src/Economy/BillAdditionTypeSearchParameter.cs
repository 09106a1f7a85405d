/*
 * Carries OFF_Id and an activeOnly flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BillAdditionTypeSearchParameter
    {
        public int OFF_Id { get; set; }
		public bool activeOnly { get; set; }
	}
}
