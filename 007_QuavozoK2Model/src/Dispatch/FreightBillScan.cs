/*
 * Holds one scan of a delivery's freight bill, with an optional hub and an optional undo time.
 * Load casts the required keys and the scan time directly, and reads the nullable fields through
 * Util helpers.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class FreightBillScan : ModelBase
    {
        public int FBS_Id { get; set; }
        public int FBS_DEL_Id { get; set; }
        public int FBS_PSY_Id { get; set; }
        public int? FBS_HUB_Id { get; set; }
        public DateTime FBS_ScanTime { get; set; }
        /// <summary>
        /// Nullable, and read through Util.CheckForNullableDate, so an unset undo time can come
        /// through from the row.
        /// </summary>
        public DateTime? FBS_UndoScanTime { get; set; }
        /// <summary>
        /// Has no FBS_ prefix, but Load still requires a LoadWithScanStub column in the row.
        /// </summary>
        public bool LoadWithScanStub { get; set; }

        public FreightBillScan()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            FBS_Id = (int)dr["FBS_Id"];
            FBS_DEL_Id = (int)dr["FBS_DEL_Id"];
            FBS_PSY_Id = (int)dr["FBS_PSY_Id"];
            FBS_HUB_Id = Util.CheckForNullableInteger(dr["FBS_HUB_Id"]);
            FBS_ScanTime = (DateTime)dr["FBS_ScanTime"];
            FBS_UndoScanTime = Util.CheckForNullableDate(dr["FBS_UndoScanTime"]);
            LoadWithScanStub = (bool)dr["LoadWithScanStub"];
        }
    }
}
