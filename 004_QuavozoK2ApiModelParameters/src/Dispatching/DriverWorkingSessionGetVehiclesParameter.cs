/*
 * Holds OFF_Id and EMP_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionGetVehiclesParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
