/*
 * Holds OFF_Id and TPP_Id only, with no checks on either value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TPP_Id { get; set; }
    }
}
