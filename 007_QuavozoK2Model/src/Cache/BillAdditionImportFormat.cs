/*
 * Fills a cache item with just office id, id and name from one import format row. Nothing else is
 * read, so IsActive stays true from the base constructor.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class BillAdditionImportFormat : CacheItemModelBase
    {
        public BillAdditionImportFormat() {
        }

        public BillAdditionImportFormat(DataRow dr) {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["BAF_Id"];            
            Name = (string)dr["BAF_Name"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);            
        }
    }
}
