/*
 * Pairs an OFF_Id with a falling flag; the flag defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
