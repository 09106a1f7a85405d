/*
 * Holds OFF_Id and POL_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetSinglePositionLogParameter
    {
        public int OFF_Id { get; set; }
        public int POL_Id { get; set; }
    }
}
