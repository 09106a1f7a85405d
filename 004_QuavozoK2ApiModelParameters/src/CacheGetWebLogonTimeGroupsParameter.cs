namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached web logon time groups of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetWebLogonTimeGroupsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// WebLogonTimeGroups Ids.
        /// </summary>
        public int? WLG_Id { get; set; }
    }
    
}
