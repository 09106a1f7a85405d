namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached tariffs of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetTariffsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Tariffs Ids.
        /// </summary>
        public int? TAR_Id { get; set; }
    }

}
