/*
 * Carries OFF_Id and the TCO_Id for the tariff collection CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
    }
}
