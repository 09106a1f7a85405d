/*
 * Carries OFF_Id and the PZO_Id of the price zone to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}
