/*
 * Identifies the scanned item by the PAC_PackageId string instead of a numeric PAC_Id. Alongside
 * it are the same int ids and undo flag as PackageRegisterUnknownFreightBillParameter, plus a
 * nullable scanTime and nullable decimal Latitude and Longitude.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageRegisterUnknownPackageParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int HUB_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int PSY_Id { get; set; }
        public string PAC_PackageId { get; set; }
        public bool undo { get; set; }
        public DateTime? scanTime { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
    }
}
