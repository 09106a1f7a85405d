using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached price list access records of one office. Both id lists start null, not
    /// empty, until a caller sets them.
    /// </summary>
    public class CacheGetCustomerPriceListAccessParameter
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
        /// CustomerPriceListAccess Id.
        /// </summary>
        public List<int> CPA_Ids { get; set; } = null;
    }
}
