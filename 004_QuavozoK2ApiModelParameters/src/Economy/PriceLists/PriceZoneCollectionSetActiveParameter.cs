/*
 * Carries OFF_Id, PZC_Id and the PZC_Active value to store, which is false if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public bool PZC_Active { get; set; }
    }
}
