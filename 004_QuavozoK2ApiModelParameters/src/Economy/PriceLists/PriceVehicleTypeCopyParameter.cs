/*
 * Carries OFF_Id, the PVT_Id to copy and the destination SEL_Id_To.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceVehicleTypeCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }
}
