using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for customer delivery options of one office. Neither list has an initializer, but
    /// each still defaults to null, not empty.
    /// </summary>
    public class CacheGetCustomerDeliveryOptionsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CustomerIds.
        /// </summary>
        public List<int> CUS_Ids { get; set; }

        /// <summary>
        /// CustomerDeliveryOptions Ids.
        /// </summary>
        public List<int> CDO_Ids { get; set; }
    }
    
}
