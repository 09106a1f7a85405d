/*
 * Carries OFF_Id, TPP_Id and HUB_Id as three independent integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TPP_Id { get; set; }
        public int HUB_Id { get; set; }
    }
}
