/*
 * Carries the saved fields of a price zone collection: OFF_Id, its PZC_Id and SEL_Id, the linked
 * GZC_Id and TCO_Id, and PZC_Name.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCollectionSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public int SEL_Id { get; set; }
        public int GZC_Id { get; set; }
        public int TCO_Id { get; set; }
        public string PZC_Name { get; set; }
    }
}
