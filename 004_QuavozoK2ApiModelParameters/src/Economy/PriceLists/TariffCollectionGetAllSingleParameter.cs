/*
 * Carries OFF_Id and a TCO_Id for the tariff collection GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
    }
}
