/*
 * Plain request object pairing an OFF_Id with a falling flag, which stays false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
