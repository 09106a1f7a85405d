/*
 * Holds OFF_Id and PZR_Id as plain integers, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneProductPriceDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PZR_Id { get; set; }
    }
}
