/*
 * Holds an office id and the ROU_Ids int list, null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetRoutesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public List<int> ROU_Ids { get; set; } = null;
    }
}
