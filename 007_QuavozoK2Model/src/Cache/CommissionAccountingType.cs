/*
 * Builds a cache item from one commission accounting type row using only office id, id and name.
 * The DataRow constructor goes through Load to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class CommissionAccountingType : CacheItemModelBase
    {
        public CommissionAccountingType() { }

        public CommissionAccountingType(DataRow dr)
        {
            Load(dr);                    
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["CAC_Id"];
            Name = (string)dr["CAC_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);            
        }
    }
}
