/*
 * Carries OFF_Id and the PVT_Id whose allowed service types are requested.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeGetAllowedServiceTypesParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }
}
