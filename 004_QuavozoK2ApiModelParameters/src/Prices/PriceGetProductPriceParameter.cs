namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for product pricing
    /// </summary>
    public class PriceGetProductPriceParameter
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
        /// PRO.Id
        /// </summary>
        public int PRO_Id { get; set; }

    }
}
