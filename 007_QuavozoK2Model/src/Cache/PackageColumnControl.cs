/*
 * Maps one package column control row onto a cache item. The DataRow constructor calls Load, which
 * calls LoadAsSearchResult, so every path reads the same PGC_ columns and sets the base fields
 * OFF_Id, Id, Name, Order and IsActive.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class PackageColumnControl : CacheItemModelBase
    {
        public int PGC_GCC_Id { get; set; }

        public int PGC_GAL_Id { get; set; }

        public string PGC_ControlName { get; set; }

        public string PGC_Format { get; set; }

        public string PGC_Terminology { get; set; }

        public bool PGC_ReadOnly { get; set; }

        public int PGC_Width { get; set; }

        public bool PGC_Visible { get; set; }

        public int PGC_MaxLength { get; set; }

        public PackageColumnControl()
        {
        }

        public PackageColumnControl(DataRow dr)
        {
            Load(dr);
        }

        /// <summary>
        /// Every read is a direct cast, so each column, including the strings PGC_Format and
        /// PGC_Terminology, must be non-null and of the exact type. A missing column throws
        /// ArgumentException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PGC_Id"];
            PGC_GCC_Id = (int)dr["PGC_GCC_Id"];
            PGC_GAL_Id = (int)dr["PGC_GAL_Id"];
            Name = (string)dr["PGC_Name"];
            PGC_ControlName = (string)dr["PGC_ControlName"];
            PGC_Format = (string)dr["PGC_Format"];
            PGC_Terminology = (string)dr["PGC_Terminology"];
            PGC_ReadOnly = (bool)dr["PGC_ReadOnly"];
            Order = (int)dr["PGC_Order"];
            PGC_Width = (int)dr["PGC_Width"];
            IsActive = (bool)dr["PGC_Active"];
            PGC_Visible= (bool)dr["PGC_Visible"];
            PGC_MaxLength = (int)dr["PGC_MaxLength"];
        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
