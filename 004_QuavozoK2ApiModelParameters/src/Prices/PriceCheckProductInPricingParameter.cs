namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used by api for checking product in pricing
    /// </summary>
    public class PriceCheckProductInPricingParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PRO.Id
        /// </summary>
        public int PRO_Id { get; set; }

        /// <summary>
        /// PCC.Id
        /// </summary>
        public int PCC_Id { get; set; }

    }
}
