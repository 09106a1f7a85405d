/*
 * Holds three settable ints, OFF_Id, VHC_Id and EMP_Id, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetSingleQueuePositionParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int EMP_Id { get; set; }
    }
}
