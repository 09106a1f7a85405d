/*
 * Holds OFF_Id and a falling flag that stays false unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
