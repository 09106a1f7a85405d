/*
 * Holds three integer identifiers and a PTA_Scale flag, which is false when omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffWeightPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool PTA_Scale { get; set; }
    }
}
