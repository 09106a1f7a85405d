/*
 * Maps one package scan row onto typed properties through Load. Load sets the inherited OFF_Id and
 * unboxes the required values directly. It reads the optional references, coordinates and undo
 * time through Util helpers, then calls SetOriginalValues for this type.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Order
{
    public class UnknownPackageScan : ModelBase
    {
        #region Properties

        /// <summary>
        /// UPS_PSC_Id is nullable, and Load assigns it from its column like the other references.
        /// </summary>
        public int UPS_Id { get; set; }
        public int UPS_PSY_Id { get; set; }
        public int? UPS_UPP_Id { get; set; }
        public int? UPS_PSC_Id { get; set; }
        public int? UPS_HUB_Id { get; set; }
        /// <summary>
        /// The user id is a required int cast directly, while the resource ids that follow are
        /// nullable and go through CheckForNullableInteger.
        /// </summary>
        public int UPS_USR_Id { get; set; }
        public int? UPS_OFF_Id_Resource { get; set; }
        public int? UPS_EMP_Id { get; set; }
        public int? UPS_VHC_Id { get; set; }
        public int? UPS_SCO_Id { get; set; }
        public string UPS_PackageId { get; set; }
        /// <summary>
        /// Latitude and longitude are separate nullable decimals, so this type does not require
        /// that both be present together.
        /// </summary>
        public decimal? UPS_Latitude { get; set; }
        public decimal? UPS_Longitude { get; set; }
        public DateTime UPS_ScanTime { get; set; }
        /// <summary>
        /// Nullable, unlike the required scan time, so a row may carry no undo time.
        /// </summary>
        public DateTime? UPS_UndoScanTime { get; set; }

        #endregion

        #region Constructor
        public UnknownPackageScan()
        {
        }
        #endregion

        #region Public methods
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.UPS_Id = (int)dr["UPS_Id"];
            this.UPS_PSY_Id = (int)dr["UPS_PSY_Id"];
            this.UPS_UPP_Id = Util.CheckForNullableInteger(dr["UPS_UPP_Id"]);
            this.UPS_PSC_Id = Util.CheckForNullableInteger(dr["UPS_PSC_Id"]);
            this.UPS_HUB_Id = Util.CheckForNullableInteger(dr["UPS_HUB_Id"]);
            this.UPS_USR_Id = (int)dr["UPS_USR_Id"];
            this.UPS_OFF_Id_Resource = Util.CheckForNullableInteger(dr["UPS_OFF_Id_Resource"]);
            this.UPS_EMP_Id = Util.CheckForNullableInteger(dr["UPS_EMP_Id"]);
            this.UPS_VHC_Id = Util.CheckForNullableInteger(dr["UPS_VHC_Id"]);
            this.UPS_SCO_Id = Util.CheckForNullableInteger(dr["UPS_SCO_Id"]);
            // The package id is cast directly to string, so a DBNull in its column throws
            // InvalidCastException rather than yielding null.
            this.UPS_PackageId = (string)dr["UPS_PackageId"];
            this.UPS_Latitude = Util.CheckForNullableDecimal(dr["UPS_Latitude"]);
            this.UPS_Longitude = Util.CheckForNullableDecimal(dr["UPS_Longitude"]);
            this.UPS_ScanTime = (DateTime)dr["UPS_ScanTime"];
            this.UPS_UndoScanTime = Util.CheckForNullableDate(dr["UPS_UndoScanTime"]);

            // Final step after every assignment, so it sees the fully loaded values.
            this.SetOriginalValues<UnknownPackageScan>();
        }
        #endregion
    }
}
