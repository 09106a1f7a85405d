/*
 * Holds OFF_Id and PCU_Id as plain settable ints, with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCU_Id { get; set; }
    }
}
