/*
 * Maps a collection-setting row onto a cache item, reading office id, id, name, description and
 * active flag from SCS_ columns. The DataRow constructor and Load both end in LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillExportCollectionSetting : CacheItemModelBase
    {
        public string SCS_Descr { get; set; }

        public SupplierBillExportCollectionSetting()
        {

        }

        public SupplierBillExportCollectionSetting(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// Order and Code are not read and keep their defaults.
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
