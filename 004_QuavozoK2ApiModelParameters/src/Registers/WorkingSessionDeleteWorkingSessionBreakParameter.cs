/*
 * Pairs OFF_Id with WSB_Id as plain integers, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class WorkingSessionDeleteWorkingSessionBreakParameter
    {
        public int OFF_Id { get; set; }
        public int WSB_Id { get; set; }
    }
}
