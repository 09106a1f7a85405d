/*
 * Holds OFF_Id, PDI_Id and PDI_Name, and the string stays null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PDI_Id { get; set; }
        public string PDI_Name { get; set; }
    }
}
