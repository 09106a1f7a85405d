/*
 * Copies a MEG_ row into a cache item through LoadAsSearchResult. IsDefault comes from an
 * unprefixed IsDefault column the row must carry.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class MessageGroup : CacheItemModelBase
	{
		public MessageGroup() { }
		public MessageGroup(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["MEG_Id"];
			Name = (string)dr["MEG_Name"];
			Order = (int)dr["MEG_Order"];
			IsActive = (bool)dr["MEG_Active"];
			IsDefault = (bool)dr["IsDefault"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
