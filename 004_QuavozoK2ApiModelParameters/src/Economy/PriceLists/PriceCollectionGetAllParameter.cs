/*
 * Holds OFF_Id and PLI_Id, both settable ints that stay zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
