/*
 * Fetches cache entries for OFF_Id by sending the verification items as a table parameter to
 * k2_cache_get_caches and parsing the returned DataSet.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;

namespace Quavozo.K2.Server
{
	public partial class Cache : DatabaseAccess
	{
		public List<ResultContainer> GetCaches(int OFF_Id, List<CacheVerificationData> items)
		{
			return ParseResults(OFF_Id, ExecuteDataSet("k2_cache_get_caches", "OFF_Id", OFF_Id, "Items=tabletype:CacheVerificationData", GetCacheVerificationDataTable(items)));
		}
	}
}
