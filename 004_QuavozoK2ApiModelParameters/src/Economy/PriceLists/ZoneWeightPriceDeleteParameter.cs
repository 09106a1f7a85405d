/*
 * Holds OFF_Id and PZW_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneWeightPriceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZW_Id { get; set; }
    }
}
