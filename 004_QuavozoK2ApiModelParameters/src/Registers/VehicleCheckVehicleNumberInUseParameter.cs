/*
 * Carries OFF_Id, VHC_Id and VHC_Number, where VHC_Number is text and null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class VehicleCheckVehicleNumberInUseParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public string VHC_Number { get; set; }
    }
}
