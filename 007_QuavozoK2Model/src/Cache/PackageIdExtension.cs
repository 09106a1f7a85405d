/*
 * Loads a package id extension row into a cache item. Load and LoadAsSearchResult read the same
 * columns, and IsActive and IsDefault are not set here.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PackageIdExtension : CacheItemModelBase
    {
        public int PIE_FirstSignificantPosition { get; set; }

        /// <summary>
        /// The nullable position and length come from Util.CheckForNullableInteger and may be null,
        /// while PIE_FirstSignificantPosition is cast directly and must be present. No check ties
        /// the positions to the total length.
        /// </summary>
        public int? PIE_LastSignificantPosition { get; set; }

        public int? PIE_TotalLength { get; set; }

        public string PIE_Prefix { get; set; }

        public PackageIdExtension()
        {
        }

        public PackageIdExtension(System.Data.DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PIE_Id"];
            Name = (string)dr["PIE_Name"];
            PIE_FirstSignificantPosition = (int)dr["PIE_FirstSignificantPosition"];
            PIE_LastSignificantPosition = Util.CheckForNullableInteger(dr["PIE_LastSignificantPosition"]);
            PIE_TotalLength = Util.CheckForNullableInteger(dr["PIE_TotalLength"]);
            PIE_Prefix = (string)dr["PIE_Prefix"];
        }

        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
