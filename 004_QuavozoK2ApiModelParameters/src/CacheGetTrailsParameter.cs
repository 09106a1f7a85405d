/*
 * Holds an office id and the TRA_Ids int list, null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetTrailsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        public List<int> TRA_Ids { get; set; } = null;
    }
}
