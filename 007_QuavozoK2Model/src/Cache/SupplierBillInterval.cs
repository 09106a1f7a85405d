/*
 * Maps a bill-interval row onto a cache item with office id, id, name, description and active
 * flag, all unboxed directly from SII_ columns. The DataRow constructor goes through Load to
 * LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillInterval : CacheItemModelBase
    {

        public string SII_Descr { get; set; }

        public SupplierBillInterval()
        {

        }

        public SupplierBillInterval(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SII_Id"];
            this.Name = (string)dr["SII_Name"];
            this.SII_Descr = (string)dr["SII_Descr"];
            this.IsActive = (bool)dr["SII_Active"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
