/*
 * Loads only the identity of a package setting row (OFF_Id, id, name and the default and active
 * flags) with direct casts that throw on DBNull. It adds no properties of its own.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PackageSetting : CacheItemModelBase
    {
        public PackageSetting()
        {
        }

        public PackageSetting(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(System.Data.DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PGS_Id"];
            Name = (string)dr["PGS_Name"];
            IsDefault = (bool)dr["PGS_Default"];
            IsActive = (bool)dr["PGS_Active"];

        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
