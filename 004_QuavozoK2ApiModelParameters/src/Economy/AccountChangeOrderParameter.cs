/*
 * Groups OFF_Id, ACC_Id and an Up flag, which is false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
        public bool Up { get; set; }
    }
}
