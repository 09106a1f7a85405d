/*
 * Carries OFF_Id, an integer itemId and a lowercase up flag; unset values read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
        public bool up { get; set; }
    }
}
