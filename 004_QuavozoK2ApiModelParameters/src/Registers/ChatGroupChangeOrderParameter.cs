/*
 * Names a CHG_Id under an OFF_Id, plus an Up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
        public bool Up { get; set; }
    }
}
