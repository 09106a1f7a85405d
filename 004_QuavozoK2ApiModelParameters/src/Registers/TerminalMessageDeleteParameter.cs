/*
 * Holds OFF_Id and TME_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalMessageDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TME_Id { get; set; }
    }
}
