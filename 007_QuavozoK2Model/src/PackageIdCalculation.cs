/*
 * Models a package id calculation record with a prefix, a suffix, and first, last and current
 * counters. LoadAsSearchResult reads the id, name and active flag. Load calls it first and then
 * reads the rest, so both paths share one reading of those columns.
 */
using Quavozo.Utility;
using System.Data;
namespace Quavozo.K2.Model {
    public class PackageIdCalculation : ModelBase {
        public int PCA_Id { get; set; }
        public int? PCA_CDC_Id { get; set; }
        public int? PCA_First { get; set; }
        public int? PCA_Last { get; set; }
        public int PCA_Current { get; set; }
        public string PCA_Name { get; set; }
        public string PCA_Prefix { get; set; }
        public string PCA_Suffix { get; set; }        
        public bool PCA_Active { get; set; }

        public PackageIdCalculation() {
            PCA_Name = "";
            PCA_Prefix = "";
            PCA_Suffix = "";

            // Set to 0 rather than null. Load also stores a number here, since
            // Util.CheckForNullInteger's result fits plain int fields elsewhere; PCA_First and
            // PCA_Last instead go through CheckForNullableInteger into int?.
            PCA_CDC_Id = 0;

            PCA_Active = true;
        }

        #region methods

        public void LoadAsSearchResult(DataRow dr) {
            OFF_Id = (int)dr["OFF_Id"];
            PCA_Id = (int)dr["PCA_Id"];
            PCA_Name = (string)dr["PCA_Name"];
            PCA_Active = (bool)dr["PCA_Active"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);
            PCA_CDC_Id = Util.CheckForNullInteger(dr["PCA_CDC_Id"]);
            PCA_First = Util.CheckForNullableInteger(dr["PCA_First"]);
            PCA_Last = Util.CheckForNullableInteger(dr["PCA_Last"]);
            // PCA_Current, the prefix and the suffix are unboxed directly and throw on DBNull.
            PCA_Current = (int)dr["PCA_Current"];
            PCA_Prefix = (string)dr["PCA_Prefix"];
            PCA_Suffix = (string)dr["PCA_Suffix"];
        }
        #endregion
    }
}
