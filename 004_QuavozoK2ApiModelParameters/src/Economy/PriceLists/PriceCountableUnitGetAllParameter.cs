/*
 * Carries OFF_Id and an ActiveOnly flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCountableUnitGetAllParameter
    {
        public int OFF_Id { get; set; }
        public bool ActiveOnly { get; set; }
    }
}
