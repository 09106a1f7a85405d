/*
 * Gives data access for price collection calculations, which belong to a PLI_Id within an OFF_Id
 * and each own a list of PriceCollectionCalculationSubItem entries. GetNew and Search take the
 * PLI_Id. GetSingle reads the calculation from the first result table and its sub items from the
 * second. Save writes the calculation with its full set of flags, limits and foreign ids, then
 * saves or deletes each sub item according to its SaveAction. The remaining methods pass single
 * edits such as the active flag, ordering and deletion to their own procedures.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class PriceCollectionCalculation : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.PriceCollectionCalculation GetNew(int OFF_Id, int PLI_Id)
        {
            
            // The PCC_PLI_Id set here is the value Save later sends as PCC_PLI_Id. GetSingle with
            // id 0 does not fill it.
            var mod = new Quavozo.K2.Model.PriceCollectionCalculation {OFF_Id = OFF_Id, PCC_PLI_Id = PLI_Id};
            return mod;
        }

        public List<Quavozo.K2.Model.PriceCollectionCalculation> SetDefault(int OFF_Id, int PCC_Id)
        {
            var ds = ExecuteDataSet("k2_pcc_set_default",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id
            );
            return new List<Quavozo.K2.Model.PriceCollectionCalculation>();
        }

        public bool SetActive(int OFF_Id, int PCC_Id, bool PCC_Active)
        {
            return ExecuteNonQuery("k2_pcc_set_active",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "PCC_Active", PCC_Active
            );
        }

        /// <summary>
        /// Up is passed through unchanged and selects which way the procedure moves PCC_Id in the
        /// order.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PCC_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pcc_change_order",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id,
                "Up", Up
            );
        }

        /// <summary>
        /// falling is sent as Falling and carries the sort direction for this reorder.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pcc_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling
            );
        }

        /// <summary>
        /// UseCount comes back as an output parameter. After Util.CheckForNullBool, a true value
        /// makes this return false, so a caller can test this before Delete.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PCC_Id)
        {
            var UseCount = ExecuteNonQueryParameterResult("k2_pcc_check_delete", "UseCount",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id
            );
            return !Util.CheckForNullBool(UseCount);
        }

        public bool Delete(int OFF_Id, int PCC_Id)
        {
            return ExecuteNonQuery("k2_pcc_delete",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id
            );
        }

        /// <summary>
        /// Results are narrowed by PLI_Id as well as by OFF_Id and the active flag, unlike the
        /// other searches in this namespace.
        /// </summary>
        public List<Quavozo.K2.Model.PriceCollectionCalculation> Search(int OFF_Id, int PLI_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pcc_get_all",
                "OFF_Id", OFF_Id,
                "PLI_Id", PLI_Id,
                "activeOnly", activeOnly
            );
            return FillModelList(ds);
        }

        /// <summary>
        /// Each row goes through LoadAsSearchResult, and this loop adds no sub items; among these
        /// methods only GetSingle fills PriceCollectionCalculationSubItems. An empty first table
        /// returns an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.PriceCollectionCalculation> FillModelList(DataSet ds)
        {
            var priceCollectionCalculations = new List<Quavozo.K2.Model.PriceCollectionCalculation>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Quavozo.K2.Model.PriceCollectionCalculation();
                mod.LoadAsSearchResult(dr);
                priceCollectionCalculations.Add(mod);
            }
            return priceCollectionCalculations;
        }

        /// <summary>
        /// Both branches read ds.Tables[1], so the procedure must return a second table even for
        /// PCC_Id 0. For other ids the first table needs a row, or Rows[0] throws. For id 0 only
        /// OFF_Id is set, not PCC_PLI_Id.
        /// </summary>
        public Quavozo.K2.Model.PriceCollectionCalculation GetSingle(int OFF_Id, int PCC_Id)
        {
            var ds = ExecuteDataSet("k2_pcc_get_single",
                "OFF_Id", OFF_Id,
                "PCC_Id", PCC_Id
            );
            var mod = new Quavozo.K2.Model.PriceCollectionCalculation();
            if (PCC_Id == 0)
                mod.OFF_Id = OFF_Id;
            else mod.Load(ds.Tables[0].Rows[0]);
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                var priceCollectionCalculationSubItem = new PriceCollectionCalculationSubItem();
                priceCollectionCalculationSubItem.Load(dr);
                mod.PriceCollectionCalculationSubItems.Add(priceCollectionCalculationSubItem);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.PriceCollectionCalculation mod)
        {
             // The returned id is unboxed to int and replaces PCC_Id before the sub item loop
             // runs, because each sub item is saved with mod.PCC_Id as its parent. The whole call
             // throws if the result is null or not an int.
             mod.PCC_Id =(int)  ExecuteScalar("k2_pcc_save",
                "OFF_Id",mod.OFF_Id,
                "PCC_Id",mod.PCC_Id,
                "PCC_PLI_Id",mod.PCC_PLI_Id,
                "PCC_PCO_Id",mod.PCC_PCO_Id,
                "PCC_PIY_Id",mod.PCC_PIY_Id,
                "PCC_PCP_Id",mod.PCC_PCP_Id,
                "PCC_RPC_Id",mod.PCC_RPC_Id,
                "PCC_STY_Id",mod.PCC_STY_Id,
                "PCC_PWD_Id",mod.PCC_PWD_Id,
                "PCC_WCA_Id",mod.PCC_WCA_Id,
                "PCC_PZC_Id",mod.PCC_PZC_Id,
                "PCC_TAX_Id",mod.PCC_TAX_Id,
                "PCC_PAE_Id",mod.PCC_PAE_Id,
                "PCC_RPS_Id",mod.PCC_RPS_Id,
                "PCC_PRG_Id",mod.PCC_PRG_Id,
                "PCC_Code",mod.PCC_Code,
                "PCC_Name",mod.PCC_Name,
                "PCC_Descr",mod.PCC_Descr,
                "PCC_ForceZipFrom",mod.PCC_ForceZipFrom,
                "PCC_ForceZipTo",mod.PCC_ForceZipTo,
                "PCC_MinimumPrice",mod.PCC_MinimumPrice,
                "PCC_MaximumPrice",mod.PCC_MaximumPrice,
                "PCC_DefaultQuantity",mod.PCC_DefaultQuantity,
                "PCC_UseTotalDistance",mod.PCC_UseTotalDistance,
                "PCC_UseTotalTime",mod.PCC_UseTotalTime,
                "PCC_AcceptFailure",mod.PCC_AcceptFailure,
                "PCC_NoFuelExtra",mod.PCC_NoFuelExtra,
                "PCC_NoFuelExtraResource",mod.PCC_NoFuelExtraResource,
                "PCC_NoFuelExtraOnResourceCopy",mod.PCC_NoFuelExtraOnResourceCopy,
                "PCC_NoCurrencyExtra",mod.PCC_NoCurrencyExtra,
                "PCC_NoCurrencyExtraOnResourceCopy",mod.PCC_NoCurrencyExtraOnResourceCopy,
                "PCC_ConstructionServiceItem",mod.PCC_ConstructionServiceItem,
                "PCC_NotResourceConstructionService",mod.PCC_NotResourceConstructionService,
                "PCC_ExemptFromDiscount",mod.PCC_ExemptFromDiscount,
                "PCC_ResourceMandatory",mod.PCC_ResourceMandatory,
                "PCC_UseBestPrice",mod.PCC_UseBestPrice,
                "PCC_UseWorstPrice",mod.PCC_UseWorstPrice,
                "PCC_UseStepPrice",mod.PCC_UseStepPrice,
                "PCC_UseScalePrice",mod.PCC_UseScalePrice,
                "PCC_StepBestScaleUnit2",mod.PCC_StepBestScaleUnit2,
                "PCC_AllowAny",mod.PCC_AllowAny,
                "PCC_UseMainPrice",mod.PCC_UseMainPrice,
                "PCC_UseMainPriceQuantity",mod.PCC_UseMainPriceQuantity,
                "PCC_ForceMaterialSite",mod.PCC_ForceMaterialSite,
                "PCC_Credit",mod.PCC_Credit,
                "PCC_Invoice",mod.PCC_Invoice,
                "PCC_AvailInternet",mod.PCC_AvailInternet,
                "PCC_AvailableInMobileDevice",mod.PCC_AvailableInMobileDevice,
                "PCC_TollFee",mod.PCC_TollFee,
                "PCC_UsePriceFactor",mod.PCC_UsePriceFactor,
                "PCC_IndividualPresentation",mod.PCC_IndividualPresentation,
                "PCC_IndividualPresentationOnSupplierBill",mod.PCC_IndividualPresentationOnSupplierBill,
                "PCC_ManualSelection",mod.PCC_ManualSelection

            );
            // Only Save and Delete reach the database. Sub items with any other SaveAction are
            // left untouched.
            foreach (PriceCollectionCalculationSubItem priceCollectionCalculationSubItem in mod.PriceCollectionCalculationSubItems )
            {
                    switch (priceCollectionCalculationSubItem.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                            // PCI_PCC_Id comes from the parent's PCC_Id, just refreshed above,
                            // rather than from the sub item. Sub items of a newly created
                            // calculation therefore attach to its new id. PCI_PCC_Id_SubItem and
                            // PCI_Order are sent as the sub item holds them, and the returned id
                            // replaces PCI_Id.
                            priceCollectionCalculationSubItem.PCI_Id = (int)ExecuteScalar("k2_pcc_save_price_collection_calculation_sub_item",
                                "OFF_Id", priceCollectionCalculationSubItem.OFF_Id,
                                "PCI_Id", priceCollectionCalculationSubItem.PCI_Id,
                                "PCI_PCC_Id", mod.PCC_Id,
                                "PCI_PCC_Id_SubItem", priceCollectionCalculationSubItem.PCI_PCC_Id_SubItem,
                                "PCI_Order", priceCollectionCalculationSubItem.PCI_Order
                            );
                        break;
                    case ModelBase.SaveActions.Delete:
                            ExecuteNonQuery("k2_pcc_delete_price_collection_calculation_sub_item",
                                "OFF_Id", priceCollectionCalculationSubItem.OFF_Id,
                                "PCI_Id", priceCollectionCalculationSubItem.PCI_Id
                            );
                        // With PCI_Id back at 0, a later Save of this same sub item object sends
                        // id 0 again.
                        priceCollectionCalculationSubItem.PCI_Id = 0;
                        break;
                }
            }
        }
    }
}
