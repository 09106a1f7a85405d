/*
 * Holds OFF_Id, HUB_Id and activeOnly; activeOnly reads false unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TerminalPrintingPlaceSearchParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
