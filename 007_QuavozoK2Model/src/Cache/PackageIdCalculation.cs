/*
 * Loads a package id calculation row into a cache item through Load, which just calls
 * LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PackageIdCalculation : CacheItemModelBase
    {
        /// <summary>
        /// PCA_CDC_Id, PCA_First and PCA_Last are int? filled through Util.CheckForNullableInteger,
        /// so each may be null after loading. PCA_Current is a direct int cast, so its column must
        /// never be DBNull.
        /// </summary>
        public int? PCA_CDC_Id { get; set; }

        public int? PCA_First { get; set; }

        public int? PCA_Last { get; set; }

        public int PCA_Current { get; set; }

        public string PCA_Prefix { get; set; }

        public string PCA_Suffix { get; set; }

        public PackageIdCalculation()
        {
        }

        public PackageIdCalculation(System.Data.DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PCA_Id"];
            PCA_CDC_Id = Util.CheckForNullableInteger(dr["PCA_CDC_Id"]);
            PCA_First = Util.CheckForNullableInteger(dr["PCA_First"]);
            PCA_Last = Util.CheckForNullableInteger(dr["PCA_Last"]);
            PCA_Current = (int)dr["PCA_Current"];
            Name = (string)dr["PCA_Name"];
            // Prefix and suffix use string casts, which throw on DBNull; an empty string is
            // accepted.
            PCA_Prefix = (string)dr["PCA_Prefix"];
            PCA_Suffix = (string)dr["PCA_Suffix"];
            IsActive = (bool)dr["PCA_Active"];
        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
