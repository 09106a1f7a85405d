/*
 * Loads only OFF_Id, POP_Id and POP_Name from a row into inherited members, through
 * LoadAsSearchResult whether Load or the DataRow constructor is used.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PodTypeSpawn: CacheItemModelBase
    {
        public PodTypeSpawn()
        {
        }
        public PodTypeSpawn(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["POP_Id"];
            Name = (string)dr["POP_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
