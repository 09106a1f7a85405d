namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for static pricing
    /// </summary>
    public class PriceGetStaticPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PCC.Id
        /// </summary>
        public int PCC_Id { get; set; }

    }
}
