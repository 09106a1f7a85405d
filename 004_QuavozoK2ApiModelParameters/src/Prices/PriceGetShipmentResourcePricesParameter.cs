namespace Quavozo.K2.Api.Model.Parameters.Prices
{
    /// <summary>
    /// Used for get shipment resource prices
    /// </summary>
    public class PriceGetShipmentResourcePricesParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// SHI_Id
        /// </summary>
        public int SHI_Id { get; set; }
    }
}
