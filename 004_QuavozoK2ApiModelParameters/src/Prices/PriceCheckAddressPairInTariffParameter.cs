namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used by api for checking address pair in tariff 
    /// </summary>
    public class PriceCheckAddressPairInTariffParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// TAR.Id
        /// </summary>
        public int TAR_Id { get; set; }

        /// <summary>
        /// GZO.id from field
        /// </summary>
        public int GZO_Id_From { get; set; }

        /// <summary>
        /// GZO.id to field
        /// </summary>
        public int GZO_Id_To { get; set; }

        /// <summary>
        /// COU.Id form field
        /// </summary>
        public int COU_Id_From { get; set; }

        /// <summary>
        /// COU.Id to field
        /// </summary>
        public int COU_Id_To { get; set; }

        /// <summary>
        /// Zip Code from field
        /// </summary>
        public string ZipCode_From { get; set; }

        /// <summary>
        /// zip Code to field
        /// </summary>
        public string ZipCode_To { get; set; }

        /// <summary>
        /// City from field
        /// </summary>
        public string City_From { get; set; }

        /// <summary>
        /// City to field
        /// </summary>
        public string City_To { get; set; }

    }
}
