/*
 * Loads an STR row into a cache entry holding a path, an encoding name and a transform template;
 * Load and the row constructor both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class SalesLedgerExportTransform : CacheItemModelBase
    {
        public string STR_Path { get; set; }
        public string STR_Encoding { get; set; }
        public string STR_TransformTemplate { get; set; }

        public SalesLedgerExportTransform() { }
        public SalesLedgerExportTransform(DataRow dr) { Load(dr); }

        public void LoadAsSearchResult(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.Id = (int)dr["STR_Id"];
			// Path and template go through Util.CheckForNullableString, but STR_Encoding is a
			// direct cast and must be non-null.
			this.STR_Path = Util.CheckForNullableString(dr["STR_Path"]);
			this.STR_Encoding = (string)dr["STR_Encoding"];
			this.STR_TransformTemplate = Util.CheckForNullableString(dr["STR_TransformTemplate"]);
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
