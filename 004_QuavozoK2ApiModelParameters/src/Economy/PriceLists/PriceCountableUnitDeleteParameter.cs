/*
 * Bundles OFF_Id and PCU_Id, and both stay zero when unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
    }
}
