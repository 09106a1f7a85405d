/*
 * Holds the same OFF_Id and BAN_Id pair as the bank check-delete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class BankDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int BAN_Id { get; set; }
    }
}
