/*
 * Holds OFF_Id, PCC_Id and PCC_Name, and the name is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceCollectionCalculationSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public string PCC_Name { get; set; }
    }
}
