/*
 * Maps a price zone row to a cache item with its code, name, order, default and active flags and
 * one tariff flag. The PZC id becomes the inherited ParentId, which ties each zone to a price zone
 * collection row, and Load forwards to LoadAsSearchResult.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class PriceZone : CacheItemModelBase
    {
        public Boolean PZO_TariffExtraZone { get; set; }

		public PriceZone() : base() { }

		public PriceZone(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["PZO_Id"];
            ParentId = (Int32)dr["PZO_PZC_Id"];
			
			// Entity related columns mapping
            Order = (Int32)dr["PZO_Order"];
            Code = (String)dr["PZO_Code"];
            Name = (String)dr["PZO_Name"];
			PZO_TariffExtraZone = (Boolean)dr["PZO_TariffExtraZone"];
            IsDefault = (Boolean)dr["PZO_Default"];
            IsActive = (Boolean)dr["PZO_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
    }
}
