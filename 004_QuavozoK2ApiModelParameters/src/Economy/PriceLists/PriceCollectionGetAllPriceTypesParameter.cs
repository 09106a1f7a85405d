/*
 * Holds just one settable int, OFF_Id, which is zero when unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllPriceTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
