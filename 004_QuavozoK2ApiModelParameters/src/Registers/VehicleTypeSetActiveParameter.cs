/*
 * Carries OFF_Id, VHT_Id and VHT_Active; an unset VHT_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int VHT_Id { get; set; }
        public bool VHT_Active { get; set; }
    }
}
