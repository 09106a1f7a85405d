/*
 * Carries OFF_Id, SHI_Id, an optional USR_Id, a three-state push flag and an optional delivery log
 * time.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetStatusToFinalParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int USR_Id { get; set; } // optional
        public bool? sendPushMessage { get; set; }
        public DateTime? SHI_LogDeliveryTime { get; set; } // optional
    }
}
