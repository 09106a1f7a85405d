/*
 * Records a freight bill scan for a delivery: a PSY id, optional HUB, the scanning user, optional
 * OFF, EMP, VHC and SCO ids, the scan time and an optional undo time. Load reads the required ids
 * and the scan time by direct cast and the optional ones through Util helpers, then calls
 * SetOriginalValues once every field is set.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class UnknownFreightBillScan : ModelBase
    {
        public int UFS_Id { get; set; }

        public int UFS_DEL_Id { get; set; }

        public int UFS_PSY_Id { get; set; }

        public int? UFS_HUB_Id { get; set; }

        public int UFS_USR_Id { get; set; }

        public int? UFS_OFF_Id_Resource { get; set; }

        public int? UFS_EMP_Id { get; set; }

        public int? UFS_VHC_Id { get; set; }

        public int? UFS_SCO_Id { get; set; }

        public DateTime UFS_ScanTime { get; set; }

        public DateTime? UFS_UndoScanTime { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            UFS_Id = (int)dr["UFS_Id"];
            UFS_DEL_Id = (int)dr["UFS_DEL_Id"];
            UFS_PSY_Id = (int)dr["UFS_PSY_Id"];
            UFS_HUB_Id = Util.CheckForNullableInteger(dr["UFS_HUB_Id"]);
            UFS_USR_Id = (int)dr["UFS_USR_Id"];
            UFS_OFF_Id_Resource = Util.CheckForNullableInteger(dr["UFS_OFF_Id_Resource"]);
            UFS_EMP_Id = Util.CheckForNullableInteger(dr["UFS_EMP_Id"]);
            UFS_VHC_Id = Util.CheckForNullableInteger(dr["UFS_VHC_Id"]);
            UFS_SCO_Id = Util.CheckForNullableInteger(dr["UFS_SCO_Id"]);
            UFS_ScanTime = (DateTime)dr["UFS_ScanTime"];
            // The undo time is read through CheckForNullableDate into a DateTime?, unlike the scan
            // time, which must be present.
            UFS_UndoScanTime = Util.CheckForNullableDate(dr["UFS_UndoScanTime"]);
            
            SetOriginalValues<UnknownFreightBillScan>();
        }
    }
}
