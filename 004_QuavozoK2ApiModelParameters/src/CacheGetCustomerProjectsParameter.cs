using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached customer projects of one office. The customer and project id lists both
    /// start null until set.
    /// </summary>
    public class CacheGetCustomerProjectsParameter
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
        /// Customer Project Id List
        /// </summary>
        public List<int> CPR_Ids { get; set; } = null;
    }
}
