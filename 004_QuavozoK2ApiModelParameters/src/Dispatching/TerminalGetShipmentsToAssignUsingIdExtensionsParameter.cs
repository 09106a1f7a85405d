/*
 * Carries OFF_Id, a keyWord string and four flags, shipmentId, deliveryId, freightBill and
 * packageId, all defaulting to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TerminalGetShipmentsToAssignUsingIdExtensionsParameter
    {
        public int OFF_Id { get; set; }
        public String keyWord { get; set; }
        public bool shipmentId { get; set; }
        public bool deliveryId { get; set; }
        public bool freightBill { get; set; }
        public bool packageId { get; set; }
        /// <summary>
        /// A plain int; nothing here limits which values it may take.
        /// </summary>
        public int filter { get; set; }
    }
}
