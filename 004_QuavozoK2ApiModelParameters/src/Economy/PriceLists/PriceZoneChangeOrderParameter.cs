/*
 * Carries OFF_Id, a PZO_Id and the Up flag for an order change; Up is false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public bool Up { get; set; }
    }
}
