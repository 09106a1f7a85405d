/*
 * Holds OFF_Id and PCO_Id as plain settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
