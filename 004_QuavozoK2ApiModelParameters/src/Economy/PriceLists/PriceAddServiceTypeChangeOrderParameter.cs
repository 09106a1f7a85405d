/*
 * Pairs OFF_Id and PAT_Id with an Up flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
        public bool Up { get; set; }
    }
}
