/*
 * Carries one scan of the record keyed by DEL_Id, with POD and undo flags, a scan type and
 * optional position, comment, routes and batch data. Plain int keys read 0 when unset, while the
 * nullable members read null.
 */
using System;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsRegisterFreightBillScanParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
        public bool FBS_Pod { get; set; }
        public bool undo { get; set; }
        /// <summary>
        /// If never set, this holds the enum's zero value, whether or not that is a named member.
        /// </summary>
        public PSY_PackageScanType PSY_Id { get; set; }
        public DateTime? scanTime { get; set; } // optional
        /// <summary>
        /// Latitude and Longitude are separate nullable decimals, so either one can be null while
        /// the other is set.
        /// </summary>
        public decimal? FBS_Latitude { get; set; } // optional
        public decimal? FBS_Longitude { get; set; } // optional
        public String FBS_Comment { get; set; } // optional
        public String FBS_Routes { get; set; } // optional
        /// <summary>
        /// Nullable, so a missing batch (null) stays distinct from a batch id of 0.
        /// </summary>
        public int? FBS_BatchId { get; set; } // optional
    }
}
