/*
 * Holds three ints, OFF_Id, EMP_Id and EMP_StayTime, each 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class EmployeesSetStayTimeParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int EMP_StayTime { get; set; }
    }
}
