/*
 * Holds an office id plus the SEL_Ids and PST_Ids int lists; both start null, SEL_Ids by default.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetPriceServiceTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        public List<int> SEL_Ids { get; set; }
        public List<int> PST_Ids { get; set; } = null;

    }
}
