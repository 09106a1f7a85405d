/*
 * Models one pod type entry of an order agreement, built by OrderAgreement.AddPodType from a
 * single DataRow. Load always reads OFF_Id, OAD_Id and the agreement and POT ids, then reads the
 * remaining columns only when OAD_Id is not 0.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    public class OrderAgreementPodType : ModelBase {
        #region properties
        public int OAD_Id { get; set; }
        public int OAD_OAG_Id { get; set; }
        public int OAD_POT_Id { get; set; }
        public int OAD_STS_Id_NoImport { get; set; }
        public int OAD_ECF_Id { get; set; }
        public int OAD_REP_Id { get; set; }
        public string OAD_Code { get; set; }
        public string OAD_SubCode { get; set; }
        public string OAD_Descr { get; set; }
        public bool OAD_NoExport { get; set; }
        public bool OAD_CreateUnknownPackagePod { get; set; }
        public bool OAD_Default { get; set; }
        #endregion

        /// <summary>
        /// These empty strings are what a row with OAD_Id 0 leaves behind, since Load then skips
        /// these columns.
        /// </summary>
        public OrderAgreementPodType() {
            OAD_Code = "";
            OAD_SubCode = "";
            OAD_Descr = "";
        }

        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            OAD_Id = Util.CheckForNullInteger(dr["OAD_Id"]);
            // Both parent ids are unboxed directly, so they must be non-null ints even when OAD_Id
            // is 0.
            OAD_OAG_Id = (int)dr["OAD_OAG_Id"];
            OAD_POT_Id = (int)dr["OAD_POT_Id"];
            // Example: a row with OAD_Id 0, OAD_OAG_Id 5 and OAD_POT_Id 3 yields an entry holding
            // just those ids, an empty code, subcode and description, zero ids and false flags.
            // The skipped columns need not even exist in that row.
            if (OAD_Id != 0) {
                OAD_STS_Id_NoImport  = Util.CheckForNullInteger(dr["OAD_STS_Id_NoImport"]);
                OAD_ECF_Id = Util.CheckForNullInteger(dr["OAD_ECF_Id"]);
                OAD_REP_Id = Util.CheckForNullInteger(dr["OAD_REP_Id"]);
                OAD_Code = Util.CheckForNullString(dr["OAD_Code"]);
                OAD_SubCode = Util.CheckForNullString(dr["OAD_SubCode"]);
                OAD_Descr = Util.CheckForNullString(dr["OAD_Descr"]);
                OAD_NoExport = Util.CheckForNullBool(dr["OAD_NoExport"]);
                OAD_CreateUnknownPackagePod = Util.CheckForNullBool(dr["OAD_CreateUnknownPackagePod"]);
                OAD_Default = Util.CheckForNullBool(dr["OAD_Default"]);
            }
        }
    }
}
