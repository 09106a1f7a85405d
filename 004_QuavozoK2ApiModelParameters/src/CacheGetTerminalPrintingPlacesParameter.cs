namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for terminal printing places of one office. The hub id and the place id are both
    /// nullable and may be set independently.
    /// </summary>
    public class CacheGetTerminalPrintingPlacesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Hub Ids.
        /// </summary>
        public int? HUB_Id { get; set; }
        /// <summary>
        /// TerminalPrintingPlaces Ids.
        /// </summary>
        public int? TPP_Id { get; set; }
    }
    
}
