/*
 * Carries an office, an employee and a vehicle id with a dateFrom–dateTo span; neither DateTime is
 * nullable.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching.LogData
{
    public class LoaderLoadParameter 
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
    }
}
