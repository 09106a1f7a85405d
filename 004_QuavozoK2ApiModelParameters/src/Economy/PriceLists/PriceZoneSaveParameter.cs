/*
 * Carries the saved fields of a price zone: OFF_Id, PZO_Id, its PZO_PZC_Id, and the PZO_Code and
 * PZO_Name strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public int PZO_PZC_Id { get; set; }
        public string PZO_Code { get; set; }
        public string PZO_Name { get; set; }
    }
}
