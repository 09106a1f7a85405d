/*
 * Holds OFF_Id and PCO_Id, the same shape as the calculation GetAll type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionGetAllCollectionCalculationsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
