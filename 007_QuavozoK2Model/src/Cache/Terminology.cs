/*
 * Maps a row to a cache item holding only DTT_Id and DTT_Name. Office id and the other inherited
 * members keep their defaults, and both the DataRow constructor and Load go through
 * LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class Terminology : CacheItemModelBase
    {
        public Terminology()
        {

        }

        public Terminology(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.Id = (int)dr["DTT_Id"];
            this.Name = (string)dr["DTT_Name"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
