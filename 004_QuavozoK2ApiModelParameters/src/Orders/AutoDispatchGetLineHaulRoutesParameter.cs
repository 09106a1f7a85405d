using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Parameter for getting autodispatch line haul routes
    /// </summary>
    public class AutoDispatchGetLineHaulRoutesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Schedule date parameter
        /// </summary>
        public DateTime ROU_Date { get; set; }

        /// <summary>
        /// Instance days 
        /// </summary>
        public int instanceDays { get; set; }
    }
}
