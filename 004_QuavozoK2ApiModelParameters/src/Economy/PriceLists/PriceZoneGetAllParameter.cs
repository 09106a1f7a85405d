/*
 * Carries OFF_Id and the PZC_Id whose price zones are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }
}
