/*
 * Holds OFF_Id and PCO_Id, both zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountGetSelectableCollectionCalculationsParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
