/*
 * Copies OFF_Id, NOS_Id and NOS_Name from a row into a cache item. The DataRow constructor and
 * Load both run LoadAsSearchResult.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class NotificationStatus : CacheItemModelBase
	{
		public NotificationStatus() { }
		public NotificationStatus(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["NOS_Id"];
			Name = (string)dr["NOS_Name"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
