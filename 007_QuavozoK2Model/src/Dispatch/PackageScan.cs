/*
 * Holds one scan of a package, with an optional hub and an optional undo time. Load also reads
 * DEL_Id and LoadWithScanStub, so the row must come with those extra columns beside the PSC_ ones.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class PackageScan : ModelBase
    {
        public int PSC_Id { get; set; }
        public int PSC_PSY_Id { get; set; }
        public int PSC_PAC_Id { get; set; }
        public int? PSC_HUB_Id { get; set; }
        public DateTime PSC_ScanTime { get; set; }
        public DateTime? PSC_UndoScanTime { get; set; }
        /// <summary>
        /// Comes from a DEL_Id column in the same row and is cast directly, so it must be present
        /// and non-null.
        /// </summary>
        public int DEL_Id { get; set; }
        public bool LoadWithScanStub { get; set; }

        public PackageScan()
        {

        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Nullable hub and undo time use Util helpers. Every other column is cast directly.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            PSC_Id = (int)dr["PSC_Id"];
            PSC_PSY_Id = (int)dr["PSC_PSY_Id"];
            PSC_PAC_Id = (int)dr["PSC_PAC_Id"];
            PSC_HUB_Id = Util.CheckForNullableInteger(dr["PSC_HUB_Id"]);
            PSC_ScanTime = (DateTime)dr["PSC_ScanTime"];
            PSC_UndoScanTime = Util.CheckForNullableDate(dr["PSC_UndoScanTime"]);
            DEL_Id = (int)dr["DEL_Id"];
            LoadWithScanStub = (bool)dr["LoadWithScanStub"];
        }
    }
}
