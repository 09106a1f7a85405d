using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Ask whether the shipment has reached pickup status.
    /// </summary>
    public class OrderDataStructureCheckShipmentAtPickupStatusParameter
    {
        /// <summary>
        /// Offer ID
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Shipment ID
        /// </summary>
        public int SHI_Id { get; set; }
    }
}
