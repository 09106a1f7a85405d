/*
 * Wraps the k2_pco_ database commands that read and change price collections, their calculations
 * and their products. Each method forwards its arguments as name/value pairs to one command
 * through the DatabaseAccess base, and every command gets OFF_Id as its first pair. Reads return
 * the DataSet unaltered and updates return the bool from ExecuteNonQuery. Saves, copies and checks
 * turn a scalar or output value into an int or bool through Util. No state is kept between calls,
 * and ParentId is fixed at 0, so each call must carry every id it needs.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    /// <summary>
    /// Methods do not call one another. Delete does not run CheckDelete, so a caller that wants the
    /// use check must run it first.
    /// </summary>
    public class PriceCollection : DatabaseAccess, IChildK2ServerComponent
    {
        #region Editing Making

        /// <summary>
        /// Only the name of collection PCO_Id is sent. The bool is whatever ExecuteNonQuery reports
        /// for k2_pco_set_name.
        /// </summary>
        public bool SetName(int OFF_Id, int PCO_Id, string PCO_Name)
        {
            return ExecuteNonQuery("k2_pco_set_name", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id, "PCO_Name", PCO_Name);
        }

        /// <summary>
        /// Takes the same keys as GetSingle below but runs its own command, k2_pco_get_all_single.
        /// The shape of the returned DataSet is set by that command.
        /// </summary>
        public DataSet GetAllSingle(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_single", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        public DataSet GetSingle(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pco_get_single", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        /// <summary>
        /// Sends every column of one collection in a single k2_pco_save_old call and returns its
        /// scalar through Util.CheckForNullInteger. Only the two PZO ids go through
        /// NullIfZeroOrEmpty. PCO_PLI_Id, PCO_PLT_Id and PCO_PCO_Id_Parent are sent exactly as
        /// passed, so a 0 in those reaches the command as a plain 0. The four weight and distance
        /// limits are nullable and passed unchanged, so a caller may send null instead of a number.
        /// </summary>
        public int Save(int OFF_Id, int PCO_Id, int PCO_PLI_Id, int PCO_PLT_Id, int PCO_PCO_Id_Parent, int PCO_PZO_Id_From, int PCO_PZO_Id_To,
            string PCO_Name, string PCO_Descr, decimal PCO_TrashPrice, decimal PCO_MissedPriceFactor,
            decimal? PCO_MinimumWeight, decimal? PCO_MaximumWeight, decimal? PCO_MinimumDistance, decimal? PCO_MaximumDistance)
        {
            return Util.CheckForNullInteger(
                        ExecuteScalar(
                            "k2_pco_save_old",
                            "OFF_Id", OFF_Id,
                            "PCO_Id", PCO_Id,
                            "PCO_PLI_Id", PCO_PLI_Id,
                            "PCO_PLT_Id", PCO_PLT_Id,
                            "PCO_PCO_Id_Parent", PCO_PCO_Id_Parent,
                            "PCO_PZO_Id_From", NullIfZeroOrEmpty(PCO_PZO_Id_From),
                            "PCO_PZO_Id_To", NullIfZeroOrEmpty(PCO_PZO_Id_To),
                            "PCO_Name", PCO_Name,
                            "PCO_Descr", PCO_Descr,
                            "PCO_TrashPrice", PCO_TrashPrice,
                            "PCO_MissedPriceFactor", PCO_MissedPriceFactor,
                            "PCO_MinimumWeight", PCO_MinimumWeight,
                            "PCO_MaximumWeight", PCO_MaximumWeight,
                            "PCO_MinimumDistance", PCO_MinimumDistance,
                            "PCO_MaximumDistance", PCO_MaximumDistance));
        }

        #endregion
        #region Delete Stuff

        /// <summary>
        /// Reads the UseCount output of k2_pco_check_delete, converts it with
        /// Util.CheckForNullInteger and returns true only when the result is 0 or less. For
        /// example, a UseCount of 2 gives false and 0 gives true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PCO_Id)
        {
            return Util.CheckForNullInteger(ExecuteNonQueryParameterResult("k2_pco_check_delete", "UseCount", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id)) <= 0;
        }

        /// <summary>
        /// Runs k2_pco_delete directly, without consulting CheckDelete.
        /// </summary>
        public bool Delete(int OFF_Id, int PCO_Id)
        {
            return ExecuteNonQuery("k2_pco_delete", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; // not implemented
        }

        #endregion

        #region ChangeOrder

        /// <summary>
        /// The Up flag goes straight to k2_pco_change_order, which decides how far PCO_Id moves.
        /// For placing one collection relative to another, ChangeOrderDrag is the separate call.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PCO_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pco_change_order", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id, "Up", Up);
        }

        #endregion
        #region SetActive

        /// <summary>
        /// PCO_Active is sent as given, so the same call both activates and deactivates.
        /// </summary>
        public bool SetActive(int OFF_Id, int PCO_Id, bool PCO_Active)
        {
            return ExecuteNonQuery("k2_pco_set_active", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id, "PCO_Active", PCO_Active);
        }

        #endregion

        /// <summary>
        /// Unlike SetActive this takes no flag: the command receives only OFF_Id and PCO_Id.
        /// </summary>
        public bool SetDefault(int OFF_Id, int PCO_Id)
        {
            return ExecuteNonQuery("k2_pco_set_default", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        #region Copy

        /// <summary>
        /// Sends the source collection PCO_Id and the target list id PLI_Id_To to k2_pco_copy. It
        /// returns the scalar result as an int through Util.CheckForNullInteger. CopyRoot, by
        /// contrast, works between two list ids and returns only a bool.
        /// </summary>
        public int Copy(int OFF_Id, int PCO_Id, int PLI_Id_To)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_pco_copy", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id, "PLI_Id_To", PLI_Id_To));
        }

        #endregion


        #region DataStuff

        /// <summary>
        /// The lookups in this region are keyed by OFF_Id alone, or by OFF_Id with one list or
        /// collection id, and pass the DataSet back unaltered.
        /// </summary>
        public DataSet GetAllPriceZoneCollections(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_price_zone_collections", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id);
        }

        public DataSet GetAllPriceZones(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_price_zones", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_price_types", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Needs both the collection id and the list id; both are sent to
        /// k2_pco_get_price_collections_from_parent.
        /// </summary>
        public DataSet GetPriceCollectionsFromParent(int OFF_Id, int PCO_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pco_get_price_collections_from_parent", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id, "PLI_Id", PLI_Id);
        }

        public DataSet GetPriceCalculationPossibilities(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_price_calculation_possibilities", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllCollectionCalculations(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_collection_calculations", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        /// <summary>
        /// Saves one calculation row for collection PCC_PCO_Id in a single
        /// k2_pco_save_collection_calculation call and returns its scalar through
        /// Util.CheckForNullInteger. Unlike Save, no id here goes through NullIfZeroOrEmpty, so
        /// every int id, PAG_Id and PCC_PCC_Id_Override included, is sent exactly as passed. The
        /// minimum and maximum price are nullable and passed unchanged.
        /// </summary>
        public int SaveCollectionCalculation(
            int OFF_Id, int PCC_Id, int PCC_PCO_Id, int PCC_PCC_Id_Override, int PCC_PCP_Id, int PCC_RPC_Id, int PCC_PWD_Id, int PCC_WCA_Id, int PCC_PZC_Id, int PCC_STY_Id, int PCC_TAX_Id, int PAG_Id,
            string PCC_Name, string PCC_ForceZipFrom, string PCC_ForceZipTo, decimal? PCC_MinimumPrice, decimal? PCC_MaximumPrice,
            bool PCC_UseTotalDistance, bool PCC_UseTotalTime, bool PCC_AcceptFailure, bool PCC_NoFuelExtra, bool PCC_NoFuelExtraResource, bool PCC_NoFuelExtraOnResourceCopy, bool PCC_NoCurrencyExtra, bool PCC_NoCurrencyExtraOnResourceCopy, bool PCC_IndividualPresentation, bool PCC_IndividualPresentationOnSupplierBill, bool PCC_ExemptFromDiscount, bool PCC_ResourceMandatory, bool PCC_UseBestPrice, bool PCC_UseWorstPrice, bool PCC_UseStepPrice)
        {
            // PCC_ConstructionServiceItem and PCC_NotResourceConstructionService are always sent
            // as the constant false; no parameter of this method reaches them.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_pco_save_collection_calculation",
                "OFF_Id", OFF_Id, "PCC_Id", PCC_Id, "PCC_PCO_Id", PCC_PCO_Id, "PCC_PCC_Id_Override", PCC_PCC_Id_Override, "PCC_PCP_Id", PCC_PCP_Id, "PCC_RPC_Id", PCC_RPC_Id, "PCC_PWD_Id", PCC_PWD_Id, "PCC_WCA_Id", PCC_WCA_Id, "PCC_PZC_Id", PCC_PZC_Id,
                "PCC_STY_Id", PCC_STY_Id, "PCC_TAX_Id", PCC_TAX_Id, "PAG_Id", PAG_Id,
                "PCC_Name", PCC_Name, "PCC_ForceZipFrom", PCC_ForceZipFrom, "PCC_ForceZipTo", PCC_ForceZipTo, "PCC_MinimumPrice", PCC_MinimumPrice, "PCC_MaximumPrice", PCC_MaximumPrice,
                "PCC_UseTotalDistance", PCC_UseTotalDistance, "PCC_UseTotalTime", PCC_UseTotalTime, "PCC_AcceptFailure", PCC_AcceptFailure, "PCC_NoFuelExtra", PCC_NoFuelExtra, "PCC_NoFuelExtraResource", PCC_NoFuelExtraResource, "PCC_NoFuelExtraOnResourceCopy", PCC_NoFuelExtraOnResourceCopy,
                "PCC_NoCurrencyExtra", PCC_NoCurrencyExtra, "PCC_NoCurrencyExtraOnResourceCopy", PCC_NoCurrencyExtraOnResourceCopy, "PCC_IndividualPresentation", PCC_IndividualPresentation, "PCC_IndividualPresentationOnSupplierBill", PCC_IndividualPresentationOnSupplierBill, "PCC_ConstructionServiceItem", false, "PCC_NotResourceConstructionService", false, "PCC_ExemptFromDiscount", PCC_ExemptFromDiscount, "PCC_ResourceMandatory", PCC_ResourceMandatory,
                "PCC_UseBestPrice", PCC_UseBestPrice, "PCC_UseWorstPrice", PCC_UseWorstPrice, "PCC_UseStepPrice", PCC_UseStepPrice)
                );
        }

        /// <summary>
        /// Only the calculation id is sent; the owning collection is not part of this call.
        /// </summary>
        public bool InactivateCollectionCalculation(int OFF_Id, int PCC_Id)
        {
            return ExecuteNonQuery("k2_pco_inactivate_collection_calculation", "OFF_Id", OFF_Id, "PCC_Id", PCC_Id);
        }

        public DataSet GetAllPriceWeightDimensions(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_price_weight_dimensions", "OFF_Id", OFF_Id);
        }

        public DataSet GetAllPriceItemTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_price_item_types", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Keyed by collection like GetAllCollectionCalculations, but runs its own command,
        /// k2_pco_get_all_overridable_calculations.
        /// </summary>
        public DataSet GetAllOverridableCalculations(int OFF_Id, int PCO_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_overridable_calculations", "OFF_Id", OFF_Id, "PCO_Id", PCO_Id);
        }

        #endregion

        #region Old Stuff
        /// <summary>
        /// Lists by price list PLI_Id, the same key that GetAllPriceZoneCollections uses.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pco_get_all"
                , "OFF_Id", OFF_Id
                , "PLI_Id", PLI_Id);
        }
        #endregion

        /// <summary>
        /// Copies at list level: both source and target are list ids, and only the ExecuteNonQuery
        /// bool comes back, so no new id is returned as with Copy.
        /// </summary>
        public bool CopyRoot(int OFF_Id, int PLI_Id_From, int PLI_Id_To)
        {
            return ExecuteNonQuery("k2_pco_copy_root",
                "OFF_Id", OFF_Id,
                "PLI_Id_From", PLI_Id_From,
                "PLI_Id_To", PLI_Id_To);
        }

        #region ParentId

        /// <summary>
        /// Always reads 0, and assignments are discarded. Nothing in this class reads it, so a
        /// parent id set by a caller has no effect on any query.
        /// </summary>
        public int ParentId
        {
            get { return 0; }
            set { ; }
        }

        #endregion

        /// <summary>
        /// Moves PCO_Id_Move relative to PCO_Id_Target in one call; where it lands is settled by
        /// k2_pco_change_order_drag.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int PCO_Id_Move, int PCO_Id_Target)
        {
            return ExecuteNonQuery("k2_pco_change_order_drag", "OFF_Id", OFF_Id, "PCO_Id_Move", PCO_Id_Move, "PCO_Id_Target", PCO_Id_Target);
        }

        /// <summary>
        /// Needs both PCO_Id and PLI_Id. It pairs with SavePriceCollectionProduct, which writes the
        /// flags of one product for a collection.
        /// </summary>
        public DataSet GetAllProducts(int OFF_Id, int PCO_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_products",
                "OFF_Id", OFF_Id,
                "PCO_Id", PCO_Id,
                "PLI_Id", PLI_Id
                );
        }

        /// <summary>
        /// Enabled and Mandatory are sent together for one PRO_Id in PCO_Id, so every call
        /// overwrites both flags as far as this code sends them.
        /// </summary>
        public bool SavePriceCollectionProduct(int OFF_Id, int PCO_Id, int PRO_Id, bool Enabled, bool Mandatory)
        {
            return ExecuteNonQuery("k2_pco_save_price_collection_product",
                "OFF_Id", OFF_Id,
                "PCO_Id", PCO_Id,
                "PRO_Id", PRO_Id,
                "Enabled", Enabled,
                "Mandatory", Mandatory);
        }

        /// <summary>
        /// Returns the scalar of k2_pco_check_resource_price_list for list PLI_Id, converted to
        /// bool by Util.CheckForNullBool.
        /// </summary>
        public bool CheckResourcePriceList(int OFF_Id, int PLI_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_pco_check_resource_price_list",
                "OFF_Id", OFF_Id,
                "PLI_Id", PLI_Id));
        }

        public DataSet GetTaxRates(int OFF_Id)
        {
            return ExecuteDataSet("k2_pco_get_all_tax_rates", "OFF_Id", OFF_Id);
        }

    }
}
