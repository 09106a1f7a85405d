/*
 * Groups OFF_Id, BAA_Id and an Up flag, which default to 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BankAccountChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int BAA_Id { get; set; }
        public bool Up { get; set; }
    }
}
