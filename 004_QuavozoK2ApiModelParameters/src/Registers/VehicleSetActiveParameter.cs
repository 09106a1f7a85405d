/*
 * Carries OFF_Id, VHC_Id and VHC_Active; an unset VHC_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public bool VHC_Active { get; set; }
    }
}
