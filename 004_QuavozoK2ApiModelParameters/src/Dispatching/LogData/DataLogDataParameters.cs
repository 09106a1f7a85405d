/*
 * Two log-data request shapes: the save one carries a single reading with a decimal LDA_Value and
 * a timestamp, and the get one an employee, a vehicle and a DateFrom–DateTo span.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching.LogData
{
    public class LogDataSaveLogDataParameter
    {
        public int OFF_Id { get; set; }
        public int LDA_Id { get; set; }
        public int LDA_EMP_Id { get; set; }
        public int LDA_VHC_Id { get; set; }
        public int LDA_Logger { get; set; }
        public decimal LDA_Value { get; set; }
        public DateTime LDA_Time { get; set; }
    }

    public class LogDataGetLogDataParameter
    {
        public int OFF_Id { get; set; }
        public int LDA_EMP_Id { get; set; }
        public int LDA_VHC_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
