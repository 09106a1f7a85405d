/*
 * Carries a status change for the record keyed by SHI_Id. It bundles the target STS_Id with
 * several behaviour flags and optional logged pickup and delivery times, with no validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int STS_Id { get; set; } // optional if 0, load current id, != 0: status processing
        public int USR_Id { get; set; } // optional
        public bool SyncResponse { get; set; } // optional
        public bool ValidateDriver { get; set; }
        public bool resourceAssignment { get; set; }
        public DateTime? SHI_LogPickupTime { get; set; } // optional
        public DateTime? SHI_LogDeliveryTime { get; set; } // optional
        /// <summary>
        /// A nullable bool has three states: true, false, or null when no choice was given.
        /// </summary>
        public bool? sendPushMessage { get; set; }
        public bool routeOptimizationAction { get; set; }
    }
}
