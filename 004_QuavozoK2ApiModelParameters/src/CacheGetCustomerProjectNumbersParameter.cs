using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached customer project numbers of one office. Both id lists start null, not as
    /// empty lists.
    /// </summary>
    public class CacheGetCustomerProjectNumbersParameter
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
        /// CustomerProjectNumber Ids
        /// </summary>
        public List<int> CPN_Ids { get; set; } = null;

    }
}
