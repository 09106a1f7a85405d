/*
 * Maps a period-type row onto a cache item: office id, id, name, description, an archive prefix
 * and a start and end number, all unboxed directly from SPT_ columns. The DataRow constructor
 * calls Load, which forwards to LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillPeriodType : CacheItemModelBase
    {
        public string SPT_Descr { get; set; }
        public string SPT_ArchivePrefix { get; set; }
        public int SPT_StartNo { get; set; }
        public int SPT_EndNo { get; set; }

        public SupplierBillPeriodType()
        {

        }

        public SupplierBillPeriodType(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// The code sets no rule between SPT_StartNo and SPT_EndNo, and both are copied as read.
        /// IsActive is not loaded.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SPT_Id"];
            this.Name = (string)dr["SPT_Name"];
            this.SPT_Descr = (string)dr["SPT_Descr"];
            this.SPT_ArchivePrefix = (string)dr["SPT_ArchivePrefix"];
            this.SPT_StartNo = (int)dr["SPT_StartNo"];
            this.SPT_EndNo = (int)dr["SPT_EndNo"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
