/*
 * Carries a move of the record keyed by SHI_Id, with optional resource, route and user keys that
 * read 0 when unset, a push flag and an optional pickup log time.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateToPickupStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional ,may be 0 for asign current
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int WSE_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
        public int ROU_OFF_Id { get; set; } // optional
        public int ROU_Id { get; set; } // optional
        public int USR_Id { get; set; } // optional
        /// <summary>
        /// Three states: true, false, or null when no choice was given.
        /// </summary>
        public bool? sendPushMessage { get; set; }
        public DateTime? SHI_LogPickupTime { get; set; } // optional
    }
}
