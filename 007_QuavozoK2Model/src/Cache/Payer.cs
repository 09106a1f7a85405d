/*
 * Loads a payer row as just OFF_Id, PAY_Id and PAY_Name into the base fields. Each is a direct
 * cast, so none of them may be DBNull.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class Payer : CacheItemModelBase
    {
        public Payer()
        {
        }

        public Payer(DataRow dr)
        {
            Load(dr);
        }

         public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PAY_Id"];
            Name = (string)dr["PAY_Name"];
        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
