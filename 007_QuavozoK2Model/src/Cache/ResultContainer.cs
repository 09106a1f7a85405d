using System;
using System.Collections.Generic;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// Batch of cache items returned for one office and data type, tagged with how they were loaded
    /// and when.
    /// </summary>
    public class ResultContainer
    {
		public enum CacheLoadTypes
		{
			SingleEntities = 1,
			ByParentKey = 2,
			All = 3,
			// How a client cache list loads (the lists of the Common part choose one of these).
			Auto = 4,
			SingleItem = 5,
			AllWithParent = 6,
			ForeignKey1 = 7,
			Ignore = 8,
			LoadAdditional = 9,
		}

		public int OFF_Id { get; set; }
		public RefreshDataMessage.DataTypes DataType { get; set; }
		public CacheLoadTypes LoadType { get; set; }
		public DateTime UpdateTime { get; set; }
		public bool SubQuery { get; set; }
		public List<CacheItemModelBase> Items { get; set; }
		/// <summary>
		/// Items starts as an empty list so callers can add without a null check.
		/// </summary>
		public ResultContainer() { Items = new List<CacheItemModelBase>(); }
	}
}
