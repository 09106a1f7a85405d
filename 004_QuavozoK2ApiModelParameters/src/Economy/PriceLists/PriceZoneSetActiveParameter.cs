/*
 * Carries OFF_Id, PZO_Id and the PZO_Active value, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public bool PZO_Active { get; set; }
    }
}
