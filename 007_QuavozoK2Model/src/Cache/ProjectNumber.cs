/*
 * Maps a project number row to a cache item holding only ids and a name: the CUS id becomes
 * ParentId and the CPR id is optional. No order, default or active flag is read.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class ProjectNumber : CacheItemModelBase
    {
		public Int32? CPN_CPR_Id { get; set; }

		public ProjectNumber() : base() { }

		public ProjectNumber(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["CPN_Id"];
			ParentId = (Int32)dr["CPN_CUS_Id"];

			// Entity related columns mapping
			CPN_CPR_Id = Util.CheckForNullableInteger(dr["CPN_CPR_Id"]);
			Name = (String)dr["CPN_Name"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
