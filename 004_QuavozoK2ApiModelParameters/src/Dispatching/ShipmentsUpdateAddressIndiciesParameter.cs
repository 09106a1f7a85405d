/*
 * Carries the two address indices of the record keyed by SHI_Id, optional estimated times and an
 * Automatic flag.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateAddressIndiciesParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SHI_AddressIndexFrom { get; set; }
        public int SHI_AddressIndexTo { get; set; }
        /// <summary>
        /// Nullable DateTime, so null is kept apart from any real time.
        /// </summary>
        public DateTime? SHI_EstimatedPickupTime{ get; set; }
        public DateTime? SHI_EstimatedDeliveryTime { get; set; }
        public bool Automatic { get; set; }
    }
}
