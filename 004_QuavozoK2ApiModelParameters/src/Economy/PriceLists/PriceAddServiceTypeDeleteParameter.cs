/*
 * Bundles OFF_Id and PAT_Id, and both read zero when left unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
    }
}
