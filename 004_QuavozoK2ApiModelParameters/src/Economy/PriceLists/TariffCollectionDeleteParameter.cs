/*
 * Carries OFF_Id and the TCO_Id of the tariff collection to delete.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
    }
}
