/*
 * Holds OFF_Id and PCU_Id, two ints with zero defaults.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
    }
}
