/*
 * Holds OFF_Id and WSE_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverWorkingSessionGetWorkingSessionParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }
}
