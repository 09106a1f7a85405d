/*
 * Carries OFF_Id and a PZO_Id for the price zone GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }
}
