/*
 * Holds an office id plus the FOR_Ids and FOC_Ids int lists; both lists stay null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetFormControlsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public List<int> FOR_Ids { get; set; } = null;
        public List<int> FOC_Ids { get; set; } = null;

    }
}
