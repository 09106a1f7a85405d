namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for checking address in zone
    /// </summary>
    public class PriceCheckAddressInZoneParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PZO.Id
        /// </summary>
        public int PZO_Id { get; set; }

        /// <summary>
        /// GZO.Id
        /// </summary>
        public int GZO_Id { get; set; }

        /// <summary>
        /// COU.Id
        /// </summary>
        public int COU_Id { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// city
        /// </summary>
        public string City { get; set; }


    }
}
