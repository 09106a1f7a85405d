/*
 * Groups OFF_Id, ARG_Id and Up; when unset they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountsReceivableGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ARG_Id { get; set; }
        public bool Up { get; set; }
    }
}
