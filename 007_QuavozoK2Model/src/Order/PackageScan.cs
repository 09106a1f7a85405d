/*
 * Models one package scan row. Load casts the required ids, the comment and the scan time
 * directly. The optional hub, resource, employee, vehicle, SCO and batch ids, the undo time and
 * the coordinates go through Util's nullable helpers, and Load finishes with
 * SetOriginalValues<PackageScan>. The fields follow FreightBillScan's, without a POD flag and with
 * a package id, a comment and a batch id added.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class PackageScan : ModelBase {
        public int PSC_Id { get; set; }
        /// <summary>
        /// DEL_Id has no PSC_ prefix and is read from a column named DEL_Id, so the row must carry
        /// that column next to PSC_PAC_Id.
        /// </summary>
        public int DEL_Id { get; set; }
        public int PSC_PSY_Id { get; set; }
        public int PSC_PAC_Id { get; set; }
        public int? PSC_HUB_Id { get; set; }
        public int PSC_USR_Id { get; set; }
        public int? PSC_OFF_Id_Resource { get; set; }
        public int? PSC_EMP_Id { get; set; }
        public int? PSC_VHC_Id { get; set; }
        public int? PSC_SCO_Id { get; set; }
        public decimal? PSC_Latitude { get; set; }
        public decimal? PSC_Longitude { get; set; }
        public string PSC_Comment { get; set; }
        public int? PSC_BatchId { get; set; }
        public DateTime PSC_ScanTime { get; set; }
        public DateTime? PSC_UndoScanTime { get; set; }

        /// <summary>
        /// The comment starts empty for scans built in code. Load replaces it by a direct cast, so
        /// a DBNull comment throws.
        /// </summary>
        public PackageScan() {
            this.PSC_Comment = "";
        }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PSC_Id = (int)dr["PSC_Id"];
            this.DEL_Id = (int)dr["DEL_Id"];
            this.PSC_PSY_Id = (int)dr["PSC_PSY_Id"];
            this.PSC_PAC_Id = (int)dr["PSC_PAC_Id"];
            this.PSC_HUB_Id = Util.CheckForNullableInteger(dr["PSC_HUB_Id"]);
            this.PSC_USR_Id = (int)dr["PSC_USR_Id"];
            this.PSC_OFF_Id_Resource = Util.CheckForNullableInteger(dr["PSC_OFF_Id_Resource"]);
            this.PSC_EMP_Id = Util.CheckForNullableInteger(dr["PSC_EMP_Id"]);
            this.PSC_VHC_Id = Util.CheckForNullableInteger(dr["PSC_VHC_Id"]);
            this.PSC_SCO_Id = Util.CheckForNullableInteger(dr["PSC_SCO_Id"]);
            this.PSC_Comment = (string)dr["PSC_Comment"];
            this.PSC_BatchId = Util.CheckForNullableInteger(dr["PSC_BatchId"]);
            this.PSC_ScanTime = (DateTime)dr["PSC_ScanTime"];
            this.PSC_UndoScanTime = Util.CheckForNullableDate(dr["PSC_UndoScanTime"]);
            this.PSC_Latitude = Util.CheckForNullableDecimal(dr["PSC_Latitude"]);
            this.PSC_Longitude = Util.CheckForNullableDecimal(dr["PSC_Longitude"]);

            this.SetOriginalValues<PackageScan>();
        }
    }
}
