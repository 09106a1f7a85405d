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
