/*
 * Loads a package column setting row and stores PGO_PGS_Id in the inherited ParentId through a
 * pass-through property.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PackageColumnControlSetting : CacheItemModelBase
    {
        public int PGO_PGC_Id { get; set; }

        public int PGO_Width { get; set; }

        /// <summary>
        /// An alias with no storage of its own: reading or writing it goes to ParentId, so a row
        /// with PGO_PGS_Id 7 leaves both ParentId and this property at 7.
        /// </summary>
        public int PGO_PGS_Id
        {
            get => ParentId;
            set => ParentId = value;
        }


        public PackageColumnControlSetting()
        {
        }

        public PackageColumnControlSetting(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PGO_Id"];
            PGO_PGC_Id = (int)dr["PGO_PGC_Id"];
            ParentId = (int)dr["PGO_PGS_Id"];
            PGO_Width = (int)dr["PGO_Width"];
            Order = (int)dr["PGO_Order"];
        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
