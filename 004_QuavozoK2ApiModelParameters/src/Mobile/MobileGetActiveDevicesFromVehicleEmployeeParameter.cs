/*
 * Holds OFF_Id plus paired VHC_OFF_Id/VHC_Id and EMP_OFF_Id/EMP_Id integers, each 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetActiveDevicesFromVehicleEmployeeParameter
{
    public int OFF_Id { get; set; }
    public int VHC_OFF_Id { get; set; }
    public int VHC_Id { get; set; }
    public int EMP_OFF_Id { get; set; }
    public int EMP_Id { get; set; }
}
}
