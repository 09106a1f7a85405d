/*
 * Holds one integer identifier, OFF_Id, which is zero until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneWeightPriceCommitQuickSaveParameter
    {
        public int OFF_Id { get; set; }
       
    }
}
