/*
 * Holds OFF_Id and FTM_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetSingleFreeTextMessageParameter
    {
        public int OFF_Id { get; set; }
        public int FTM_Id { get; set; }
    }
}
