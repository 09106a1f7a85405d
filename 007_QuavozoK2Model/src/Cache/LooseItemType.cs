/*
 * Copies an LIT_ row, with its order, name, active flag and change timestamp, into a cache item
 * through LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class LooseItemType : CacheItemModelBase
	{
		public DateTime LIT_Changed { get; set; }

		public LooseItemType() { }
		public LooseItemType(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["LIT_Id"];
			Order = (int)dr["LIT_Order"];
			Name = (string)dr["LIT_Name"];
			IsActive = (bool)dr["LIT_Active"];
			// LIT_Changed is cast last, so a DBNull there throws only after the other properties
			// are set.
			LIT_Changed = (DateTime)dr["LIT_Changed"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
