/*
 * Copies OFF_Id, MRT_Id and MRT_Name from a row into a cache item. The DataRow constructor and
 * Load both run LoadAsSearchResult.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class MasterResourceType : CacheItemModelBase
	{
		public MasterResourceType() { }
		public MasterResourceType(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["MRT_Id"];
			Name = (string)dr["MRT_Name"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
