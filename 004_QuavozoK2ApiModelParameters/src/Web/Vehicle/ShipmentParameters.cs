/*
 * Vehicle request bags for shipments, parallel to the terminal ones but keyed by VHC_Id instead of
 * HUB_Id. They add summary and shipment-list requests over a DateFrom–DateTo range.
 */
using Quavozo.K2.Model.Tables;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Vehicle
{
    /// <summary>
    /// Same five properties as ShipmentGetVehicleShipmentsParameter below.
    /// </summary>
    public class ShipmentGetVehicleSummaryParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when unset, and nothing here checks that DateFrom is not
        /// after DateTo.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public bool IncludeFuelExtra { get; set; }
    }

    public class ShipmentGetVehicleShipmentsParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IncludeFuelExtra { get; set; }
    }

    public class ShipmentGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        /// <summary>
        /// Pairs with VHC_Id like HUB_OFF_Id with HUB_Id in the terminal version, so the vehicle's
        /// office is carried separately.
        /// </summary>
        public int VHC_OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public bool includeAll { get; set; }
    }

    public class ShipmentGetCurrentParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int IOS_Id { get; set; }
        public STY_ShipmentType STY_Id { get; set; }
        public bool includeAll { get; set; }
    }

    public class ShipmentCheckOwnershipDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int DEL_Id { get; set; }
    }

    public class ShipmentCheckOwnershipShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
