/*
 * Matches the Copy variant except that its third int is PLI_Id_To, not PCO_Id_To.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationCopy2Parameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PLI_Id_To { get; set; }
    }
}
