/*
 * Carries the OFF_Id and CHG_Id pair; both read 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
    }
}
