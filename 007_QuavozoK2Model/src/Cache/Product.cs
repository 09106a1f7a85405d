/*
 * Maps a product row onto a cache item with its order, name, code, weight and optional volume,
 * area and load meters, with the SEL id becoming ParentId. Load forwards to LoadAsSearchResult.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class Product : CacheItemModelBase
	{
		public Decimal PRO_Weight { get; set; }
		public Decimal? PRO_Volume { get; set; }
		public Decimal? PRO_Area { get; set; }
		public Decimal? PRO_LoadMeters { get; set; }

		public Product() : base() { }

		public Product(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["PRO_Id"];
			ParentId = (Int32)dr["PRO_SEL_Id"];

			// Entity related columns mapping
			Order = (Int32)dr["PRO_Order"];
			Name = (String)dr["PRO_Name"];
			Code = (String)dr["PRO_Code"];
			// Weight is unboxed directly as Decimal, so the column must be a non-null decimal,
			// while the three measures below may be empty.
			PRO_Weight = (Decimal)dr["PRO_Weight"];
			PRO_Volume = Util.CheckForNullableDecimal(dr["PRO_Volume"]);
			PRO_Area = Util.CheckForNullableDecimal(dr["PRO_Area"]);
			PRO_LoadMeters = Util.CheckForNullableDecimal(dr["PRO_LoadMeters"]);
            IsDefault = (Boolean)dr["PRO_Default"];
            IsActive = (Boolean)dr["PRO_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
