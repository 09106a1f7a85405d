/*
 * Pairs OFF_Id and TCG_Id as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TCG_Id { get; set; }
    }
}
