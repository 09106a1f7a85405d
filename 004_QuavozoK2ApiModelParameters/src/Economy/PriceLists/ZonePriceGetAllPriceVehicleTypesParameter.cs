/*
 * Holds OFF_Id and PCC_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZonePriceGetAllPriceVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }
}
