namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for get fee pricing
    /// </summary>
    public class PriceGetTrashPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PCO.Id
        /// </summary>
        public int PCO_Id { get; set; }

    }
}
