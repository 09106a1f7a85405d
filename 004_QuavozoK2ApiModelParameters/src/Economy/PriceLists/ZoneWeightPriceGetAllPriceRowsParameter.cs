/*
 * Holds four integer identifiers and a PZW_Scale flag; unset integers read as zero and the flag as
 * false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneWeightPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public bool PZW_Scale { get; set; }
    }
}
