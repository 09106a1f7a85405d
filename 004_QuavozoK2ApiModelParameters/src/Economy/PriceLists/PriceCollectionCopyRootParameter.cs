/*
 * Carries OFF_Id with a PLI_Id_From and PLI_Id_To pair, each zero when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id_From { get; set; }
        public int PLI_Id_To { get; set; }
    }
}
