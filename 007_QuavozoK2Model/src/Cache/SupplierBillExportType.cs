/*
 * Maps an export-type row onto a cache item with office id, id, name, order and an optional
 * counter. The DataRow constructor loads through Load into LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class SupplierBillExportType : CacheItemModelBase
    {
        public int? SET_Counter { get; set; }

        public SupplierBillExportType()
        {

        }

        public SupplierBillExportType(DataRow dr)
        {
            this.Load(dr);
        }

        /// <summary>
        /// No active flag is read, so IsActive keeps its default, and SET_Counter is the only
        /// column that may be DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["SET_Id"];
            this.Name = (string)dr["SET_Name"];
            this.SET_Counter = Util.CheckForNullableInteger(dr["SET_Counter"]);
            this.Order = (int)dr["SET_Order"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
