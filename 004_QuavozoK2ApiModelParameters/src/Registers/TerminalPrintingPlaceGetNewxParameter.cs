/*
 * Pairs OFF_Id with HUB_Id, plain integers that each default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceGetNewxParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
    }
}
