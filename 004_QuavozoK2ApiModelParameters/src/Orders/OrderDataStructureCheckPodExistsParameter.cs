using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    /// <summary>
    /// Checks whether a proof of delivery of the given type exists for the delivery and shipment.
    /// </summary>
    public class OrderDataStructureCheckPodExistsParameter
    {
        /// <summary>
        /// Offer ID
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Delivery ID
        /// </summary>
        public int DEL_Id { get; set; }
        /// <summary>
        /// Shipment ID
        /// </summary>
        public int SHI_Id { get; set; }
        /// <summary>
        /// Proof-of-Delivery type ID
        /// </summary>
        public int POT_Id { get; set; }
        /// <summary>
        /// Time of Proof-of-Delivery
        /// </summary>
        public DateTime? POD_Time { get; set; }
    }
}
