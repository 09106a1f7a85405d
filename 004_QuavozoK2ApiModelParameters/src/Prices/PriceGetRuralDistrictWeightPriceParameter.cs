namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for rural district weight pricing
    /// </summary>
    public class PriceGetRuralDistrictWeightPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PCC.Id
        /// </summary>
        public int PCC_Id { get; set; }

        /// <summary>
        /// PST.Id
        /// </summary>
        public int PST_Id { get; set; }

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
        public string city { get; set; }

    }
}
