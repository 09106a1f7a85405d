/*
 * Fills a cache item from one accounting project row, taking the office id from the row itself.
 * Load and the DataRow constructor both delegate to LoadAsSearchResult, so both paths set the same
 * four fields.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class AccountingProject: CacheItemModelBase
    {
        public AccountingProject() { }

        public AccountingProject(DataRow dr)
        {
            Load(dr);                    
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["APR_Id"];
            Name = (string)dr["APR_Name"];
            IsActive = (bool)dr["APR_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);            
        }
    }
}
