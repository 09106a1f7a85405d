/*
 * Carries OFF_Id, a PZC_Id and the Up flag for reordering; unset Up is false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public bool Up { get; set; }
    }
}
