/*
 * Carries OFF_Id and the PZO_Id to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}
