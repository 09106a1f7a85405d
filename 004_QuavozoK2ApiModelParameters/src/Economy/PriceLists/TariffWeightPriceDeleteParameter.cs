/*
 * Holds OFF_Id and PTA_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffWeightPriceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PTA_Id { get; set; }
    }
}
