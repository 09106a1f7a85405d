/*
 * Holds an office id plus the OSC_Ids and OSB_Ids int lists; both stay null until a caller assigns
 * them.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetObjectScheduleBreaksParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public List<int> OSC_Ids { get; set; } = null;

        public List<int> OSB_Ids { get; set; } = null;
    }
}
