/*
 * Represents a service type attached to a price list, with a trash price, a missed-price factor
 * and flags. It also holds empty lists for its products and price collections. There is no
 * search-result tier. OFF_Id is cast directly, and every other column goes through a Util
 * CheckForNull helper instead of a cast.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceListServiceType : ModelBase
    {
        public int PLT_Id { get; set; }
        public int PLT_PLI_Id { get; set; }
        public int PLT_PST_Id { get; set; }
        public int PLT_PZC_Id { get; set; }
        public decimal PLT_TrashPrice { get; set; }
        public decimal PLT_MissedPriceFactor { get; set; }
        public bool PLT_AvailableOnInternet { get; set; }
        public bool PLT_Active { get; set; }

        public List<PriceListServiceTypeProduct> PriceListServiceTypeProducts { get; set; }
        public List<PriceCollection> PriceCollections { get; set; }

        /// <summary>
        /// Only the child lists are set up here. The ids, prices and flags keep their type defaults
        /// (0, 0m, false) until Load runs.
        /// </summary>
        public PriceListServiceType()
        {
            PriceListServiceTypeProducts = new List<PriceListServiceTypeProduct>();
            PriceCollections = new List<PriceCollection>();
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PLT_Id = Util.CheckForNullInteger(dr["PLT_Id"]);
            PLT_PLI_Id = Util.CheckForNullInteger(dr["PLT_PLI_Id"]);
            PLT_PST_Id = Util.CheckForNullInteger(dr["PLT_PST_Id"]);
            PLT_PZC_Id = Util.CheckForNullInteger(dr["PLT_PZC_Id"]);
            PLT_TrashPrice = Util.CheckForNullDecimal(dr["PLT_TrashPrice"]);
            PLT_MissedPriceFactor = Util.CheckForNullDecimal(dr["PLT_MissedPriceFactor"]);
            PLT_AvailableOnInternet = Util.CheckForNullBool(dr["PLT_AvailableOnInternet"]);
            PLT_Active = Util.CheckForNullBool(dr["PLT_Active"]);
        }
    }
}
