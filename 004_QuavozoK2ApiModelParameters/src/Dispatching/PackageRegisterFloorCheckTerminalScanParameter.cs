/*
 * Holds the ids for one PAC_Id scan as non-nullable ints that default to 0, plus a nullable
 * scanTime, a comment string and a nullable PSC_BatchId. Unlike
 * PackageRegisterTerminalScanParameter, it has no SHI_Id, no undo flag, no routes and no
 * coordinates.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageRegisterFloorCheckTerminalScanParameter
    {
        public int OFF_Id { get; set; }
        public int PAC_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int PSY_Id { get; set; }
        public DateTime? scanTime { get; set; }
        public string comment { get; set; }
        public int? PSC_BatchId { get; set; }
    }
}
