namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// used by api for getting price zone for address
    /// </summary>
    public class PriceGetPriceZoneForAddressParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PZC.Id
        /// </summary>
        public int PZC_Id { get; set; }

        /// <summary>
        /// GZO_Id
        /// </summary>
        public int GZO_Id { get; set; }

        /// <summary>
        /// COU_Id
        /// </summary>
        public int COU_Id { get; set; }

        /// <summary>
        /// Zip Code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// ZipCity
        /// </summary>
        public string ZipCity { get; set; }


    }
}
