using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    /// <summary>
    /// General shipment update; every optional int id defaults to 0 when the caller leaves it out,
    /// so 0 is the "not given" value.
    /// </summary>
    public class ShipmentsUpdateParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int STS_Id { get; set; } // optional if 0, load current id, != 0: status processing
        public int OFF_Id_Resource { get; set; } // optional ,may be 0 for asign current
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int WSE_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
        public int ROU_OFF_Id { get; set; } // optional
        public int ROU_Id { get; set; } // optional
        public int USR_Id { get; set; } // optional
        /// <summary>
        /// A plain bool defaults to false, so a caller that omits it gets no synchronous response.
        /// </summary>
        public bool SyncResponse { get; set; } // optional
        public bool ValidateDriver { get; set; }
        public bool ResourceAssignment { get; set; }
        public bool NoInitialStatusUpdate { get; set; } // will have no process if before any status is set. Used in synchronization of mobile update of informations like freight bill.
        public DateTime? SHI_LogPickupTime { get; set; } // optional
        public DateTime? SHI_LogDeliveryTime { get; set; } // optional
        /// <summary>
        /// Nullable so that an omitted value can be told apart from an explicit false.
        /// </summary>
        public bool? sendPushMessage { get; set; }
        public bool routeOptimizationAction { get; set; }
    }
}
