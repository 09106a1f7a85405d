/*
 * Pairs OFF_Id with TME_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalMessageCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TME_Id { get; set; }
    }
}
