/*
 * Holds a package ID extension rule read from a database row. LoadAsSearchResult reads the key and
 * name, and Load calls it and then reads the positions, length, prefix and both lookup flags. The
 * constructor gives the name and prefix empty strings, so a new instance starts with no null text.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PackageIdExtension : ModelBase
    {
        public int PIE_Id { get; set; }
        public string PIE_Name { get; set; }
        public int PIE_FirstSignificantPosition { get; set; }
        public int? PIE_LastSignificantPosition { get; set; }
        public int? PIE_TotalLength { get; set; }
        public string PIE_Prefix { get; set; }
        public bool PIE_UseInPackageLookup { get; set; }
        public bool PIE_UseInFreightBillLookup { get; set; }

        public PackageIdExtension()
        {
            this.PIE_Name = "";
            this.PIE_Prefix = "";
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PIE_Id = (int)dr["PIE_Id"];
            this.PIE_Name = (string)dr["PIE_Name"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            this.PIE_FirstSignificantPosition = (int)dr["PIE_FirstSignificantPosition"];
            // The last position and total length are nullable and go through Util helpers, because
            // a direct (int) cast throws on DBNull; the first position is cast directly and must
            // be present.
            this.PIE_LastSignificantPosition = Util.CheckForNullableInteger(dr["PIE_LastSignificantPosition"]);
            this.PIE_TotalLength = Util.CheckForNullableInteger(dr["PIE_TotalLength"]);
            // A string cast, so a NULL prefix throws instead of becoming empty.
            this.PIE_Prefix = (string)dr["PIE_Prefix"];

            PIE_UseInPackageLookup = (bool)dr["PIE_UseInPackageLookup"];
            PIE_UseInFreightBillLookup = (bool)dr["PIE_UseInFreightBillLookup"];
        }
    }
}
