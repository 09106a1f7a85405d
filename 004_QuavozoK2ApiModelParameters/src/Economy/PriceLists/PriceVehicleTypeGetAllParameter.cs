/*
 * Carries OFF_Id and the SEL_Id whose price vehicle types are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
