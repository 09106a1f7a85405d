/*
 * Reads a pod setting row into the inherited OFF_Id, Id, Name, IsDefault and IsActive.
 * LoadAsSearchResult does the work for both Load and the DataRow constructor, and each direct cast
 * needs a non-null value.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PodSetting : CacheItemModelBase
    {
        public PodSetting()
        {
        }
        public PodSetting(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["POS_Id"];
            Name = (string)dr["POS_Name"];

            IsDefault = (bool)dr["POS_Default"];
            IsActive = (bool)dr["POS_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
