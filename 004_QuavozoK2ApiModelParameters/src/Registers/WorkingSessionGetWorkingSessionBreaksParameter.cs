/*
 * Pairs OFF_Id with WSE_Id, an integer left at 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class WorkingSessionGetWorkingSessionBreaksParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }
}
