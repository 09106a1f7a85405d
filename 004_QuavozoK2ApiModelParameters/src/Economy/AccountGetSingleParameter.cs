/*
 * Holds OFF_Id and ACC_Id, each settable and zero by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int ACC_Id { get; set; }
    }
}
