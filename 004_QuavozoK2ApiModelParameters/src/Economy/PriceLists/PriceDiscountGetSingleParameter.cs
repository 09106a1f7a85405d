/*
 * Holds OFF_Id and PDI_Id, identical in shape to the GetAllSingle type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
    }
}
