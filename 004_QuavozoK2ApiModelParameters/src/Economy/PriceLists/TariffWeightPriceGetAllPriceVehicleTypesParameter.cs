/*
 * Holds OFF_Id and PCO_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffWeightPriceGetAllPriceVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
    }
}
