/*
 * Maps a row onto a cache item using the same SCS_ columns and targets as
 * SupplierBillExportCollectionSetting: office id, id, name, description and active flag. The
 * DataRow constructor reaches the mapping through Load.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillExportSettings : CacheItemModelBase
    {
        public string SCS_Descr { get; set; }

        public SupplierBillExportSettings()
        {

        }

        public SupplierBillExportSettings(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// Every column is unboxed directly, so none of them may be DBNull or missing.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SCS_Id"];
            this.Name = (string)dr["SCS_Name"];
            this.SCS_Descr = (string)dr["SCS_Descr"];
            this.IsActive = (bool)dr["SCS_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
