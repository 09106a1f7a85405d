/*
 * Holds OFF_Id, EMP_Id and a dateFrom/dateTo range. Unset dates are DateTime.MinValue, and no
 * ordering of the two dates is enforced here.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class MapGetEmployeeHistoryParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
    }
}
