/*
 * Holds one service type entry under a price list, with ParentId taken from PLT_PLI_Id. It also
 * holds its PST and PZC links, a trash price, a missed price factor, and internet and active
 * flags. LoadAsSearchResult fills it for both Load and the DataRow constructor.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceListServiceType : CacheItemModelBase
    {
        public int PLT_PST_Id { get; set; }
        public int PLT_PZC_Id { get; set; }
        public decimal PLT_TrashPrice { get; set; }
        public decimal PLT_MissedPriceFactor { get; set; }
        public bool PLT_AvailableOnInternet { get; set; }

        public PriceListServiceType()
        {
        }
        public PriceListServiceType(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PLT_Id"];
            ParentId = (int)dr["PLT_PLI_Id"];
            PLT_PST_Id = (int)dr["PLT_PST_Id"];
            PLT_PZC_Id = Util.CheckForNullInteger(dr["PLT_PZC_Id"]);
            PLT_TrashPrice = (decimal)dr["PLT_TrashPrice"];
            PLT_MissedPriceFactor = (decimal)dr["PLT_MissedPriceFactor"];
            // PLT_AvailableOnInternet is the one flag read through Util.CheckForNullBool instead
            // of a cast, so unlike PLT_Active a DBNull here does not meet an unboxing cast.
            PLT_AvailableOnInternet = Util.CheckForNullBool(dr["PLT_AvailableOnInternet"]);
            IsActive = (bool)dr["PLT_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
