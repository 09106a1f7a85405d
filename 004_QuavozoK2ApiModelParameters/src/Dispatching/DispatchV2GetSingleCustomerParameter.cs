/*
 * Holds OFF_Id and CUS_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetSingleCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
