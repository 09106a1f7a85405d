/*
 * Holds OFF_Id and VHC_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionGetLastUsedEmployeeAndOdometerParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
