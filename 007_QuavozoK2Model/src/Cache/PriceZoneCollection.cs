/*
 * Maps a price zone collection row to a cache item with a required SEL id, two optional ids,
 * order, name and flags. This class sets no ParentId: the SEL id stays in its own PZC_SEL_Id
 * property. The DataRow constructor calls Load, which forwards to LoadAsSearchResult.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceZoneCollection : CacheItemModelBase
    {
        public Int32 PZC_SEL_Id { get; set; }
        public Int32? PZC_GZC_Id { get; set; }
        public Int32? PZC_TCO_Id { get; set; }

        public PriceZoneCollection() : base() { }

        public PriceZoneCollection(DataRow dr) : base()
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Entity ID column mapping
            OFF_Id = (Int32)dr["OFF_Id"];
            Id = (Int32)dr["PZC_Id"];

            // Entity related columns mapping
            PZC_SEL_Id = (Int32)dr["PZC_SEL_Id"];
            // The GZC and TCO ids are Int32? through Util.CheckForNullableInteger, so a collection
            // can lack either link.
            PZC_GZC_Id = Util.CheckForNullableInteger(dr["PZC_GZC_Id"]);
            PZC_TCO_Id = Util.CheckForNullableInteger(dr["PZC_TCO_Id"]);
            Order = (Int32)dr["PZC_Order"];
            Name = (String)dr["PZC_Name"];
            IsDefault = (Boolean)dr["PZC_Default"];
            IsActive = (Boolean)dr["PZC_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
