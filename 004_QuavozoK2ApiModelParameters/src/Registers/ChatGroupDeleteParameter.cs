/*
 * Holds the same OFF_Id and CHG_Id pair as the chat group check-delete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
    }
}
