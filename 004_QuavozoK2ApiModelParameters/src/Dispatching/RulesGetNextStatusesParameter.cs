/*
 * Holds OFF_Id and SWG_Id as plain settable ints, both 0 until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class RulesGetNextStatusesParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
    }
}
