/*
 * Carries OFF_Id and the PZO_Id for the price zone CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}
