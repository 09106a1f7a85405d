/*
 * Carries the keys and scan type for one scan of the record keyed by DEL_Id. The resource keys
 * read 0 when not given, and scanTime may be null.
 */
using System;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsRegisterFloorCheckFreightBillScanParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
        /// <summary>
        /// An enum property that is never set holds the enum's zero value, whether or not that is a
        /// named member.
        /// </summary>
        public PSY_PackageScanType PSY_Id { get; set; }
        public DateTime? scanTime { get; set; } // optional
    }
}
