/*
 * Wraps stored procedures for two components: FrequentOptionsCache fetches lookup lists for one
 * OFF_Id, and AdjustPrices reads a price-list tree and runs recalculations that take an adjustment
 * factor and a lowest unit. Every method makes exactly one procedure call and returns the DataSet
 * or ExecuteNonQuery result unchanged. Arguments go as a flat array of alternating parameter name
 * and value, so a name and its value must stay adjacent. No state is kept between calls, and the
 * recalculations differ only in which id picks the target: PCC_Id, PCO_Id, PLI_Id or none.
 */
namespace Quavozo.K2.Server.Economy.PriceLists
{
	using System.Data;
	using Quavozo.Utility;
	#region Mild
	/// <summary>
	/// FrequentOptionsCache Component
	/// </summary>
	public class FrequentOptionsCache : DatabaseAccess
	{
		// Methods
		// GET
		public DataSet GetCacheShipmentTypes(int OFF_Id)
		{
			// Each cache getter takes only OFF_Id, so that id alone scopes the list it returns.
			return this.ExecuteDataSet("k2_pli_get_cache_shipment_types",
				new object[]{
					"OFF_Id", OFF_Id});
		}
		public DataSet GetCacheResourcePriceCopyModes(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_pli_get_cache_resource_price_copy_modes",
				new object[]{
					"OFF_Id", OFF_Id});
		}
		public DataSet GetCachePriceAccountingGroups(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_pli_get_cache_price_accounting_groups",
				new object[]{
					"OFF_Id", OFF_Id});
		}
		public DataSet GetCachePricePriceTypes(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_pli_get_cache_price_price_types",
				new object[]{
					"OFF_Id", OFF_Id});
		}
		public DataSet GetCachePriceModes(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_pli_get_cache_price_modes",
				new object[]{
					"OFF_Id", OFF_Id});
		}
			
	}
	#endregion

	#region HighIntegrity
	public class AdjustPrices : DatabaseAccess
	{
		// Methods
		// GET
		public DataSet GetPriceListTree(int OFF_Id)
		{
			return this.ExecuteDataSet("k2_apr_get_tree",
				new object[]{
					"OFF_Id", OFF_Id});
		}
		/// <summary>
		/// Both the general pair and the resource pair go to the procedure. The nullable resource
		/// values are sent as given, null included, so this method does no fallback to the general
		/// values.
		/// </summary>
		public bool RecalculateCalculation(int OFF_Id, int PCC_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_calculation",
				new object[]{
					"OFF_Id", OFF_Id,
				  "PCC_Id", PCC_Id,
					"AdjustmentFactor", adjustmentFactor,
				  "LowestUnit", lowestUnit,
				  "AdjustmentFactorResource", adjustmentFactorResource,
					"LowestUnitResource", lowestUnitResource
				});
		}
		public bool RecalculateCollection(int OFF_Id, int PCO_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_collection",
				new object[]{
					"OFF_Id", OFF_Id,
					"PCO_Id", PCO_Id,
					"AdjustmentFactor", adjustmentFactor,
					"LowestUnit", lowestUnit,
				  "AdjustmentFactorResource", adjustmentFactorResource,
				  "LowestUnitResource", lowestUnitResource
				});
		}
		/// <summary>
		/// Has the same parameter set as RecalculatePriceList and is keyed by PLI_Id, but calls the
		/// add-services procedure.
		/// </summary>
		public bool RecalculateAddServices(int OFF_Id, int PLI_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_add_services",
				new object[]{
					"OFF_Id", OFF_Id,
					"PLI_Id", PLI_Id,
					"AdjustmentFactor", adjustmentFactor,
					"LowestUnit", lowestUnit,
					"AdjustmentFactorResource", adjustmentFactorResource,
					"LowestUnitResource", lowestUnitResource
				});
		}
		public bool RecalculatePriceList(int OFF_Id, int PLI_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_price_list",
				new object[]{
					"OFF_Id", OFF_Id,
					"PLI_Id", PLI_Id,
					"AdjustmentFactor", adjustmentFactor,
					"LowestUnit", lowestUnit,
					"AdjustmentFactorResource", adjustmentFactorResource,
					"LowestUnitResource", lowestUnitResource
				});
		}
		/// <summary>
		/// No item id is passed, only OFF_Id, so the scope is set by that id.
		/// </summary>
		public bool RecalculateCustomerPriceLists(int OFF_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_customer_price_lists",
				new object[]{
					"OFF_Id", OFF_Id,
					"AdjustmentFactor", adjustmentFactor,
					"LowestUnit", lowestUnit,
					"AdjustmentFactorResource", adjustmentFactorResource,
					"LowestUnitResource", lowestUnitResource
				});
		}
		/// <summary>
		/// Unlike the other recalculations, only one factor and one lowest unit reach the
		/// procedure. Each resource value wins when it is non-null; otherwise the general value is
		/// sent. Example: adjustmentFactor 1.05 with adjustmentFactorResource null sends 1.05, and
		/// with adjustmentFactorResource 1.10 it sends 1.10. lowestUnit is chosen the same way,
		/// independently.
		/// </summary>
		public bool RecalculateResourcePriceLists(int OFF_Id, decimal adjustmentFactor, decimal lowestUnit, decimal? adjustmentFactorResource, decimal? lowestUnitResource)
		{
			return this.ExecuteNonQuery("k2_apr_recalculate_resource_price_lists",
				new object[]{
					"OFF_Id", OFF_Id,
					"AdjustmentFactor", adjustmentFactorResource??adjustmentFactor,
					"LowestUnit", lowestUnitResource??lowestUnit
				});
		}



	}
	#endregion
}
