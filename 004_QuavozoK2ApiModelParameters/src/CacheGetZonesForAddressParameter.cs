namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for zones matching an address in one office. Zip code and city are strings and stay
    /// null unless set, while the country id defaults to 0.
    /// </summary>
    public class CacheGetZonesForAddressParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Country Id.
        /// </summary>
        public int COU_Id { get; set; }

        /// <summary>
        /// ZipCode.
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// City.
        /// </summary>
        public string City { get; set; }
    }
    
}
