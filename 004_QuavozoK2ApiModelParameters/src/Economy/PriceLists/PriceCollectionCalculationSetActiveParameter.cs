/*
 * Holds OFF_Id, PCC_Id and PCC_Active, and the flag stays false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public bool PCC_Active { get; set; }
    }
}
