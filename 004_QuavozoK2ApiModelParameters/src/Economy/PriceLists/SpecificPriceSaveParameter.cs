/*
 * Carries OFF_Id, PCC_Id, HUB_Id and a PSP_Price typed as object, so any value or null can be
 * passed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class SpecificPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int HUB_Id { get; set; }
        public object PSP_Price { get; set; }
    }
}
