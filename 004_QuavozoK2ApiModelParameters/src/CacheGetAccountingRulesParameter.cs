/*
 * Holds an office id and the ACR_Ids int list, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetAccountingRulesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public List<int> ACR_Ids { get; set; } = null;
    }
}
