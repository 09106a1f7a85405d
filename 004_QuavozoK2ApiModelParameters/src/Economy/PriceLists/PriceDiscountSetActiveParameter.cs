/*
 * Holds OFF_Id, PDI_Id and a PDI_Active flag that defaults to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
        public bool PDI_Active { get; set; }
    }
}
