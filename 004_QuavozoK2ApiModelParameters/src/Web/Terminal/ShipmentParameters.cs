/*
 * Terminal request bags for shipments, keyed by office and hub. They cover fetching a single
 * shipment or the current and unapproved ones, checking whether a delivery or shipment belongs to
 * a hub, and saving a resource onto a shipment.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Web.Terminal
{
    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        /// <summary>
        /// A second office id paired with HUB_Id, kept separate from OFF_Id so the hub's office may
        /// differ from the request's.
        /// </summary>
        public int HUB_OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public bool includeAll { get; set; }
    }

    public class ShipmentGetCurrentParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public int IOS_Id { get; set; }
        /// <summary>
        /// Uses the STY_ShipmentType enum; left unset it holds that enum's zero value.
        /// </summary>
        public STY_ShipmentType STY_Id { get; set; }
        public bool includeAll { get; set; }
    }

    public class ShipmentGetUnapprovedParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public int IOS_Id { get; set; }
    }

    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public int DEL_Id { get; set; }
    }

    public class ShipmentCheckOwnershipShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public int SHI_Id { get; set; }
    }

    public class ShipmentSaveResourceOnShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        /// <summary>
        /// Plain int with no matching office id, unlike the hub fields above.
        /// </summary>
        public int resource { get; set; }
    }
}
