/*
 * Holds one package column setting with width and order, read by Load through direct casts, so
 * every column must exist and hold a non-null int or the load throws.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    public class PackageColumnControlSetting : ModelBase {
        #region properties
        public int PGO_Id { get; set; }
        public int PGO_PGC_Id { get; set; }
        public int PGO_PGS_Id { get; set; }
        public int PGO_Width { get; set; }
        public int PGO_Order { get; set; }
        #endregion

        /// <summary>
        /// Nothing checks width or order, so zero or negative values are kept as read.
        /// </summary>
        public void Load(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            PGO_Id = (int)dr["PGO_Id"];
            PGO_PGC_Id = (int)dr["PGO_PGC_Id"];
            PGO_PGS_Id = (int)dr["PGO_PGS_Id"];
            PGO_Width = (int)dr["PGO_Width"];
            PGO_Order = (int)dr["PGO_Order"];
        }
    }
}
