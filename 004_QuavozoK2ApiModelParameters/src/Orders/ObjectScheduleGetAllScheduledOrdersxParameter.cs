using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting all scheduled orderx
    /// </summary>
    public class ObjectScheduleGetAllScheduledOrdersxParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// theDate
        /// </summary>
        public DateTime theDate { get; set; }

        /// <summary>
        /// TRA.Id
        /// </summary>
        public int TRA_Id { get; set; }

    }
}
