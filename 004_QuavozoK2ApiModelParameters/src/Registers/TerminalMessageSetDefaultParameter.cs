/*
 * Holds OFF_Id and TME_Id as plain integers, 0 when not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalMessageSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int TME_Id { get; set; }
    }
}
