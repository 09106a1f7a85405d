using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Used by api for getting all scheduled orders
    /// </summary>
    public class ObjectScheduleGetAllScheduledOrdersParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// theDate
        /// </summary>
        public DateTime theDate { get; set; }

    }
}
