/*
 * Carries OFF_Id and SEL_Id for the price vehicle type GetAllServiceTypes request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeGetAllServiceTypesParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
