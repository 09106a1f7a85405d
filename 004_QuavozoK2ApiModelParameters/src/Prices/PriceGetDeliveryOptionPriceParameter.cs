namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for delivery option pricing
    /// </summary>
    public class PriceGetDeliveryOptionPriceParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PLI.Id
        /// </summary>
        public int PLI_Id { get; set; }

        /// <summary>
        /// DEO.Id
        /// </summary>
        public int DEO_Id { get; set; }
    }
}
