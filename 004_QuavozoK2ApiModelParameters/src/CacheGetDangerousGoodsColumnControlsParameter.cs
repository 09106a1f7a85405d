/*
 * Holds an office id and the DCC_Ids int list, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetDangerousGoodsColumnControlsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public List<int> DCC_Ids { get; set; } = null;

    }
}
