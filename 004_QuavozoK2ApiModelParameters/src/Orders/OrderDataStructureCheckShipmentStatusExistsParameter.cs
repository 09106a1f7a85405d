using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Checks whether a given status exists for a shipment.
    /// </summary>
    public class OrderDataStructureCheckShipmentStatusExistsParameter
    {
        /// <summary>
        /// Offer ID
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Shipment ID
        /// </summary>
        public int SHI_Id { get; set; }
        /// <summary>
        /// Status ID
        /// </summary>
        public int STS_Id { get; set; }
        /// <summary>
        /// Logged pickup time
        /// </summary>
        public DateTime? SHI_LogPickupTime { get; set; }
        /// <summary>
        /// Logged delivery time
        /// </summary>
        public DateTime? SHI_LogDeliveryTime { get; set; }
    }
}
