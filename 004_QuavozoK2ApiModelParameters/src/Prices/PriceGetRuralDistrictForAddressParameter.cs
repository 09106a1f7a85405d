namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used api for gettins rural district for address 
    /// </summary>
    public class PriceGetRuralDistrictForAddressParameter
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
        /// Zip code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public string City { get; set; }

    }
}
