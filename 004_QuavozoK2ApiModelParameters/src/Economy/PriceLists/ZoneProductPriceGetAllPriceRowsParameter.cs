/*
 * Holds four integer identifiers, including PRO_Id and PZO_Id_From, and a PZR_Scale flag that is
 * false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneProductPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PRO_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public bool PZR_Scale { get; set; }
    }
}
