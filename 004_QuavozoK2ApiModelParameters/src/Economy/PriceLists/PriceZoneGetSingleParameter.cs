/*
 * Carries OFF_Id and the PZO_Id of the one price zone to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}
