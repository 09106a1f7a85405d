/*
 * Represents one freight bill scan loaded from a data row. Load casts the required ids, the POD
 * flag and the scan time directly. The optional hub, resource, employee, vehicle and SCO ids, the
 * undo time and the coordinates go through Util helpers into nullable properties.
 * SetOriginalValues<FreightBillScan> is called only after all of them are set.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {
    public class FreightBillScan : ModelBase {
        public int FBS_Id { get; set; }
        public int FBS_DEL_Id { get; set; }
        public int FBS_PSY_Id { get; set; }
        public int? FBS_HUB_Id { get; set; }
        public int FBS_USR_Id { get; set; }
        public int? FBS_OFF_Id_Resource { get; set; }
        public int? FBS_EMP_Id { get; set; }
        public int? FBS_VHC_Id { get; set; }
        public int? FBS_SCO_Id { get; set; }
        public bool FBS_Pod { get; set; }
        /// <summary>
        /// Latitude and longitude are separate nullable decimals, each filled from its own column,
        /// so one may hold a value while the other is null.
        /// </summary>
        public decimal? FBS_Latitude { get; set; }
        public decimal? FBS_Longitude { get; set; }
        public DateTime FBS_ScanTime { get; set; }
        public DateTime? FBS_UndoScanTime { get; set; }

        public void Load(DataRow dr) {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.FBS_Id = (int)dr["FBS_Id"];
            this.FBS_DEL_Id = (int)dr["FBS_DEL_Id"];
            this.FBS_PSY_Id = (int)dr["FBS_PSY_Id"];
            this.FBS_HUB_Id = Util.CheckForNullableInteger(dr["FBS_HUB_Id"]);
            this.FBS_USR_Id = (int)dr["FBS_USR_Id"];
            this.FBS_OFF_Id_Resource = Util.CheckForNullableInteger(dr["FBS_OFF_Id_Resource"]);
            this.FBS_EMP_Id = Util.CheckForNullableInteger(dr["FBS_EMP_Id"]);
            this.FBS_VHC_Id = Util.CheckForNullableInteger(dr["FBS_VHC_Id"]);
            this.FBS_SCO_Id = Util.CheckForNullableInteger(dr["FBS_SCO_Id"]);
            this.FBS_Pod = (bool)dr["FBS_Pod"];
            this.FBS_ScanTime = (DateTime)dr["FBS_ScanTime"];
            this.FBS_UndoScanTime = Util.CheckForNullableDate(dr["FBS_UndoScanTime"]);
            this.FBS_Latitude = Util.CheckForNullableDecimal(dr["FBS_Latitude"]);
            this.FBS_Longitude = Util.CheckForNullableDecimal(dr["FBS_Longitude"]);

            // This call comes last so it runs after every property, including the coordinates read
            // just above, has been assigned.
            this.SetOriginalValues<FreightBillScan>();
        }
    }
}
