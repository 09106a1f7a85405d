using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached application users of one office.
    /// </summary>
    public class CacheGetApplicationUsersParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// List ApplicationUser Ids
        /// </summary>
        public List<int> USR_Ids { get; set; }
    }
}
