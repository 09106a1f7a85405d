/*
 * Holds an office id and the DAT_Ids int list, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetDamageTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        public List<int> DAT_Ids { get; set; } = null;

    }
}
