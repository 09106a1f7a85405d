/*
 * Has the same fields as ShipmentsSetStatusToPickupParameter plus four optional resource keys,
 * OFF_Id_Resource, EMP_Id, VHC_Id and SCO_Id. Each key is a plain int that reads 0 when not given.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetStatusToPickupxParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
        public int USR_Id { get; set; } // optional
        public bool? sendPushMessage { get; set; }
        public DateTime? SHI_LogPickupTime { get; set; } // optional
    }
}
