namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for km and weight pricing
    /// </summary>
    public class PriceGetKmKgPriceParameter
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
        /// PVT.Id
        /// </summary>
        public int PVT_Id { get; set; }

        /// <summary>
        /// Distance for price calculation
        /// </summary>
        public decimal Distance { get; set; }

    }
}
