/*
 * Maps a link row between a price zone and a geo zone: the PZO id is kept in PZG_PZO_Id and the
 * GZO id becomes the inherited ParentId. No name, order or flags are read.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class PriceZoneGeoZone : CacheItemModelBase
    {
		public Int32 PZG_PZO_Id { get; set; }

		public PriceZoneGeoZone() : base() { }

		public PriceZoneGeoZone(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["PZG_Id"];
			
			// Entity related columns mapping
			PZG_PZO_Id = (Int32)dr["PZG_PZO_Id"];			
            ParentId = (Int32)dr["PZG_GZO_Id"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
    }
}
