/*
 * Carries OFF_Id with PZC_Id_From and PZC_Id_To for a root copy of price zones.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id_From { get; set; }
        public int PZC_Id_To { get; set; }
    }
}
