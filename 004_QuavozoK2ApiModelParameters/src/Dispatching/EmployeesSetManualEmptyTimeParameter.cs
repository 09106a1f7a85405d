/*
 * Holds OFF_Id, EMP_Id and an emptyTime DateTime, which is DateTime.MinValue if it is never set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class EmployeesSetManualEmptyTimeParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public DateTime emptyTime { get; set; }
    }
}
