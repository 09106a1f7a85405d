/*
 * Holds the ids for one PAC_Id scan as non-nullable ints that read 0 when unset. It also holds an
 * undo flag that starts false, an optional scanTime, PSC_Comment and PSC_Routes strings, an
 * optional PSC_BatchId and optional decimal coordinates.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageRegisterTerminalScanParameter
    {
        public int OFF_Id { get; set; }
        public int PAC_Id { get; set; }
        public int SHI_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int PSY_Id { get; set; }
        public bool undo { get; set; }
        public DateTime? scanTime { get; set; }
        public string PSC_Comment { get; set; }
        public string PSC_Routes { get; set; }
        public int? PSC_BatchId { get; set; }
        /// <summary>
        /// PSC_Latitude and PSC_Longitude are separate nullables, so either one can be set without
        /// the other.
        /// </summary>
        public decimal? PSC_Latitude { get; set; }
        public decimal? PSC_Longitude { get; set; }
    }
}
