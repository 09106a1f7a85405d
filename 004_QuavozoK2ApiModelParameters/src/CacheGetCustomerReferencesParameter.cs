using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached customer references of one office. The customer and reference id lists
    /// start null until set.
    /// </summary>
    public class CacheGetCustomerReferencesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Customer ids.
        /// </summary>
        public List<int> CUS_Ids { get; set; } = null;


        /// <summary>
        /// CustomerReferenceIds.
        /// </summary>
        public List<int> CRE_Ids { get; set; } = null;

    }
}
