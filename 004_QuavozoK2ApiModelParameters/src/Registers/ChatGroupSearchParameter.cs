/*
 * Pairs an OFF_Id with an activeOnly flag; leaving it unset means false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
