/*
 * Holds four integer identifiers, including PZO_Id_From, with no validation; any unset value reads
 * as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionGetAllTariffCombinationsZoneParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public int PZC_Id { get; set; }
        public int PZO_Id_From { get; set; }
    }
}
