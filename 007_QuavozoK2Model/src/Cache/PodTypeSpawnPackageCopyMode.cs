/*
 * Holds a copy mode entry with just the inherited OFF_Id, Id and Name, taken from the PSX_
 * columns. Load and the DataRow constructor both call LoadAsSearchResult.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PodTypeSpawnPackageCopyMode : CacheItemModelBase
    {
        public PodTypeSpawnPackageCopyMode()
        {
        }
        public PodTypeSpawnPackageCopyMode(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PSX_Id"];
            Name = (string)dr["PSX_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
