/*
 * Holds one factor row keyed by RPF_ORP_OFF_Id and RPF_ORP_Id, with a nullable fee factor, minimum
 * and maximum price, a credit-part interval and an order, and fills it from a DataRow. There is no
 * constructor, so until Load runs every id is 0, the decimals are null and IsDeleted is false.
 * Load never touches IsDeleted, so its value comes only from callers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ResourcePriceServiceTypeFactor : ModelBase
    {    
        public int RPF_Id { get; set; }
        public int RPF_ORP_OFF_Id { get; set; }
        public int RPF_ORP_Id { get; set; }
        public int RPF_CUS_Id { get; set; }
        public int RPF_PST_Id { get; set; }
        public int RPF_PVT_Id { get; set; }
        public decimal? RPF_FeeFactor { get; set; }
        public decimal? RPF_MinimumPrice { get; set; }
        public decimal? RPF_MaximumPrice { get; set; }
        public int RPF_CreditPartInterval { get; set; }
        public int RPF_Order { get; set; }
        public bool IsDeleted { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RPF_Id = (int)dr["RPF_Id"];
            RPF_ORP_OFF_Id = (int)dr["RPF_ORP_OFF_Id"];
            RPF_ORP_Id = (int)dr["RPF_ORP_Id"];
            // The three optional references use CheckForNullInteger into plain ints, while the
            // interval and order below are direct casts and must be non-null.
            RPF_CUS_Id = dr["RPF_CUS_Id"].CheckForNullInteger();
            RPF_PST_Id = dr["RPF_PST_Id"].CheckForNullInteger();
            RPF_PVT_Id = dr["RPF_PVT_Id"].CheckForNullInteger();
            RPF_FeeFactor = dr["RPF_FeeFactor"].CheckForNullableDecimal();
            RPF_MinimumPrice = dr["RPF_MinimumPrice"].CheckForNullableDecimal();
            RPF_MaximumPrice = dr["RPF_MaximumPrice"].CheckForNullableDecimal();
            RPF_CreditPartInterval = (int)dr["RPF_CreditPartInterval"];
            RPF_Order = (int)dr["RPF_Order"];
        }
    }
}
