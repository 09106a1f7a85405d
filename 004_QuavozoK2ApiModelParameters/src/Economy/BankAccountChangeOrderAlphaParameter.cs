/*
 * Holds OFF_Id and a falling flag that stays false if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BankAccountChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
