using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached notification preferences of one office. The customer id list starts null.
    /// </summary>
    public class CacheGetNotificationPreferencesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Customer id List.
        /// </summary>
        public List<int> CUS_Ids { get; set; } = null;


        /// <summary>
        /// Starts null like the customer list, so null and empty are two distinct states.
        /// </summary>
        public List<int> NOP_Ids { get; set; } = null;


    }
}
