/*
 * Holds four integer identifiers, including a from and to zone pair, and a PZP_Price typed as
 * object, so any value or null fits.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZonePriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public int PZO_Id_To { get; set; }
        public object PZP_Price { get; set; }
    }
}
