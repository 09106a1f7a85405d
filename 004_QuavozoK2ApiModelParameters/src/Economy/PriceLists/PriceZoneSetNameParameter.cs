/*
 * Carries OFF_Id, PZO_Id and the new PZO_Name for a rename.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public string PZO_Name { get; set; }
    }
}
