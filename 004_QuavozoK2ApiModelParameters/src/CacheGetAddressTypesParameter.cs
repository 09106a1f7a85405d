namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached address types of one office. The single id is nullable and starts unset.
    /// </summary>
    public class CacheGetAddressTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// AddressTypes Ids.
        /// </summary>
        public int? ADT_Id { get; set; }
    }
    
}
