/*
 * Fills one office's pricing within a resource pricing setting from a data row. Ids and the two
 * flags are cast directly. The optional price list, tax and account ids and the three price
 * figures are read through the nullable extension helpers.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// The pricing one office has within a resource pricing setting, with its service type factors.
    /// </summary>
    public class OfficeResourcePricing : ModelBase
    {
        public int ORP_Id { get; set; }
        public int ORP_RPS_Id { get; set; }
        /// <summary>
        /// ORP_OFF_Id is kept separate from the inherited OFF_Id, which Load reads from its own
        /// column.
        /// </summary>
        public int ORP_OFF_Id { get; set; }
        public int? ORP_PLI_Id { get; set; }
        public int? ORP_TAX_Id { get; set; }
        public int? ORP_ACC_Id { get; set; }
        public decimal? ORP_FeeFactor { get; set; }
        public decimal? ORP_MinimumPrice { get; set; }
        public decimal? ORP_MaximumPrice { get; set; }
        public bool ORP_CopyCustomerPriceIfNoPrice { get; set; }
        public bool ORP_AlwaysUseCustomerVAT { get; set; }

        /// <summary>
        /// Load leaves this list as the constructor made it, empty.
        /// </summary>
        public List<ResourcePriceServiceTypeFactor> ResourcePriceServiceTypeFactors { get; set; }

        public OfficeResourcePricing()
        {
            ResourcePriceServiceTypeFactors = new List<ResourcePriceServiceTypeFactor>();
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ORP_Id = (int)dr["ORP_Id"];
            ORP_RPS_Id = (int)dr["ORP_RPS_Id"];
            ORP_OFF_Id = (int)dr["ORP_OFF_Id"];
            ORP_PLI_Id = dr["ORP_PLI_Id"].CheckForNullableInteger();
            ORP_TAX_Id = dr["ORP_TAX_Id"].CheckForNullableInteger();
            ORP_ACC_Id = dr["ORP_ACC_Id"].CheckForNullableInteger();
            ORP_FeeFactor = dr["ORP_FeeFactor"].CheckForNullableDecimal();
            ORP_MinimumPrice = dr["ORP_MinimumPrice"].CheckForNullableDecimal();
            ORP_MaximumPrice = dr["ORP_MaximumPrice"].CheckForNullableDecimal();
            // Both flags are cast with (bool), so these columns must be non-null.
            ORP_CopyCustomerPriceIfNoPrice = (bool)dr["ORP_CopyCustomerPriceIfNoPrice"];
            ORP_AlwaysUseCustomerVAT = (bool)dr["ORP_AlwaysUseCustomerVAT"];
        }
    }
}
