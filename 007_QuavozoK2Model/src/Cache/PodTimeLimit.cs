/*
 * Reads a POD time limit row into a cache item: the inherited id, order, name and active flag,
 * plus a description and two optional minute counts. The DataRow constructor goes through Load to
 * LoadAsSearchResult, so both fill the same properties.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class PodTimeLimit : CacheItemModelBase
	{
		public String PTL_Descr { get; set; }
		public Int32? PTL_MinutesAfterCompletion { get; set; }
		public Int32? PTL_MinutesAfterOrdering { get; set; }

		public PodTimeLimit() : base() { }

		public PodTimeLimit(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["PTL_Id"];
			Order = (Int32)dr["PTL_Order"];
			Name = (String)dr["PTL_Name"];
			PTL_Descr = (String)dr["PTL_Descr"];
			// Both minute limits go through the nullable helper into Int32? properties, so either
			// can stay empty.
			PTL_MinutesAfterCompletion = Util.CheckForNullableInteger(dr["PTL_MinutesAfterCompletion"]);
			PTL_MinutesAfterOrdering = Util.CheckForNullableInteger(dr["PTL_MinutesAfterOrdering"]);
            IsActive = (Boolean)dr["PTL_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
    }
}
