namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for address position accuracies of one office. The single id is nullable and starts
    /// unset.
    /// </summary>
    public class CacheGetAddressPositionAccuraciesxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// AddressPositionAccuraciesx Ids.
        /// </summary>
        public int? APA_Id { get; set; }
    }
    
}
