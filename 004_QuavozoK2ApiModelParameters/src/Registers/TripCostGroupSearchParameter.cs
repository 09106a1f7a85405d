/*
 * Holds OFF_Id and activeOnly; activeOnly reads false unless it is set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
