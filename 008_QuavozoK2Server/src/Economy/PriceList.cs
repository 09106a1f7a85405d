/*
 * Reads and writes price lists for one OFF_Id through named stored procedures. Parameters go to
 * the inherited ExecuteDataSet, ExecuteScalar and ExecuteNonQuery helpers as alternating name and
 * value arguments. Search builds flat lists from the first result table. GetSingle hands a
 * multi-table result to LoadDataSet, which rebuilds each list's tree: delivery option prices,
 * additional service prices, and service types with their products, collections and the member
 * calculations under each collection. Save walks the same tree from the top down, writing or
 * deleting each item by its SaveAction and copying back every returned id so children go under
 * their parent's current id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    /// <summary>
    /// Declares no fields of its own, so each call stands alone. Every procedure call here carries
    /// an OFF_Id next to its other parameters.
    /// </summary>
    public class PriceList : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved model that carries only the given OFF_Id. Every other field keeps the
        /// model's own default, and nothing is read from the database.
        /// </summary>
        public Model.PriceList GetNew(int OFF_Id)
        {
            Model.PriceList o = new Model.PriceList();
            o.OFF_Id = OFF_Id;
            return o;
        }

        public List<Model.PriceList> SetDefault(int OFF_Id, int PLI_Id)
        {
            // The procedure's result set is not read, and the caller receives a new empty list
            // whatever the procedure returns.
            DataSet ds = ExecuteDataSet("k2_pli_set_default", "OFF_Id",OFF_Id, "PLI_Id",PLI_Id);
            return new List<Quavozo.K2.Model.PriceList>();
        }

        public Boolean SetActive(int OFF_Id, int PLI_Id, Boolean PLI_Active)
        {
            // Returns whatever the inherited ExecuteNonQuery reports. No row is reloaded, so a
            // model the caller already holds keeps its old active flag.
            return ExecuteNonQuery("k2_pli_set_active", "OFF_Id",OFF_Id, "PLI_Id",PLI_Id, "PLI_Active",PLI_Active);
        }

        public Boolean CheckDelete(int OFF_Id, int PLI_Id)
        {
            // True only when the scalar, after Util.CheckForNullInteger, equals 0. For example, a
            // result of 3 gives false and a result of 0 gives true. What a null result becomes is
            // decided by that helper.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pli_check_delete", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id)) == 0;
        }

        public Boolean Delete(int OFF_Id, int PLI_Id)
        {
            // Nothing here calls CheckDelete first, so that check is left to the caller.
            return ExecuteNonQuery("k2_pli_delete", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id);
        }

        public Boolean ChangeOrder(int OFF_Id, int PLI_Id, Boolean Up)
        {
            // Up picks the direction of the move. The new position is worked out by the procedure,
            // not here.
            return ExecuteNonQuery("k2_pli_change_order", "OFF_Id",OFF_Id, "PLI_Id",PLI_Id, "Up",Up);
        }

        public Boolean ChangeOrderAlpha(Int32 OFF_Id, Boolean falling)
        {
            // Only OFF_Id and the direction flag are sent, so this reorder is not tied to any
            // single list id.
            return ExecuteNonQuery("k2_pli_change_order_alpha", "OFF_Id",OFF_Id, "Falling",falling);
        }

        public List<Model.PriceList> Search(int OFF_Id, Boolean activeOnly)
        {
            // Only the first result table is used, through FillModelList.
            DataSet ds = ExecuteDataSet("k2_pli_get_all", "OFF_Id",OFF_Id, "activeOnly",activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Turns each row of the first table into a model through LoadAsSearchResult, keeping row
        /// order. Any further tables are ignored, and an empty table gives an empty list.
        /// </summary>
        public static List<Model.PriceList> FillModelList(DataSet ds)
        {
            List<Model.PriceList> o = new List<Quavozo.K2.Model.PriceList>();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Model.PriceList op = new Quavozo.K2.Model.PriceList();
                op.LoadAsSearchResult(r);
                o.Add(op);
            }
            return o;
        }

        public Model.PriceList GetSingle(int OFF_Id, Int32 PLI_Id)
        {
            DataSet ds = ExecuteDataSet("k2_pli_get_single", "OFF_Id",OFF_Id, "PLI_Id",PLI_Id);
            // LoadDataSet always returns at least one item, because an empty first table yields a
            // blank list carrying OFF_Id. An unknown PLI_Id therefore gives that blank model
            // rather than an index error. If the procedure returns several list rows, only the
            // first is kept.
            return this.LoadDataSet(OFF_Id, ds)[0];
        }

        /// <summary>
        /// Expects at least seven tables in a fixed order: lists, delivery option prices,
        /// additional service prices, service types, collections, service type products and
        /// collection member calculations. Each child table is matched to its parent through a
        /// dictionary filled by an earlier loop, so the loops must run in this order. Rows whose
        /// parent key is absent are dropped without notice.
        /// </summary>
        private List<Model.PriceList> LoadDataSet(int OFF_Id, DataSet ds)
        {
            List<Model.PriceList> o = new List<Model.PriceList>();
            Dictionary<int, Model.PriceList> dic = new Dictionary<int, Model.PriceList>();
            // With no list row, a blank model keyed 0 stands in, so child rows whose PLI_Id is 0
            // still attach to it.
            if (ds.Tables[0].Rows.Count == 0)
            {
                Model.PriceList p = new Model.PriceList();
                p.OFF_Id = OFF_Id;
                o.Add(p);
                dic.Add(0, o[0]);
            }
            else
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Model.PriceList p = new Model.PriceList();
                    p.Load(r);
                    o.Add(p);
                    // Dictionary.Add throws ArgumentException if two list rows share a PLI_Id.
                    dic.Add(p.PLI_Id, p);
                }
            }
            foreach (DataRow r in ds.Tables[1].Rows)
            {
                Model.DeliveryOptionPrice p = new Model.DeliveryOptionPrice();
                p.Load(r);
                // The key is unboxed straight from the row, so the PLI_Id column must hold an
                // Int32. A DBNull or any other type throws InvalidCastException.
                if (dic.ContainsKey((int)r["PLI_Id"]))
                {
                    dic[(int)r["PLI_Id"]].DeliveryOptionPrices.Add(p);
                }
            }
            foreach (DataRow r in ds.Tables[2].Rows)
            {
                Model.PriceAddServicePrice p = new Model.PriceAddServicePrice();
                p.Load(r);
                if (dic.ContainsKey((int)r["PLI_Id"]))
                {
                    dic[(int)r["PLI_Id"]].PriceAddServicePrices.Add(p);
                }
            }
            // dic2 indexes only the service types that found their list, so the collections and
            // products of a dropped type are dropped as well.
            Dictionary<int, Model.PriceListServiceType> dic2 = new Dictionary<int, Model.PriceListServiceType>();
            foreach (DataRow r in ds.Tables[3].Rows)
            {
                Model.PriceListServiceType p = new Model.PriceListServiceType();
                p.Load(r);
                if (dic.ContainsKey((int)r["PLI_Id"]))
                {
                    dic[(int)r["PLI_Id"]].PriceListServiceTypes.Add(p);
                    // A repeated PLT_Id among attached types makes Add throw.
                    dic2.Add(p.PLT_Id, p);
                }
            }
            // Collections are matched through PCO_PLT_Id as loaded into the model, not a raw row
            // column. Only attached collections enter dic3, which the member calculations in the
            // last table are matched against.
            Dictionary<int, Model.PriceCollection> dic3 = new Dictionary<int, PriceCollection>();
            foreach (DataRow r in ds.Tables[4].Rows)
            {
                Model.PriceCollection p = new Model.PriceCollection();
                p.Load(r);
                if (dic2.ContainsKey(p.PCO_PLT_Id))
                {
                    dic2[p.PCO_PLT_Id].PriceCollections.Add(p);
                    dic3.Add(p.PCO_Id, p);
                }
            }
            // Products hang off service types through PLP_PLT_Id. They are not indexed further
            // because nothing below them is loaded.
            foreach (DataRow r in ds.Tables[5].Rows)
            {
                Model.PriceListServiceTypeProduct p = new Model.PriceListServiceTypeProduct();
                p.Load(r);
                if (dic2.ContainsKey(p.PLP_PLT_Id))
                {
                    dic2[p.PLP_PLT_Id].PriceListServiceTypeProducts.Add(p);
                }
            }
            foreach (DataRow r in ds.Tables[6].Rows)
            {
                Model.PriceCollectionMemberCalculation p = new Model.PriceCollectionMemberCalculation();
                p.Load(r);
                // A member calculation whose collection was dropped at any level above is
                // discarded here.
                if (dic3.ContainsKey(p.PCM_PCO_Id))
                {
                    dic3[p.PCM_PCO_Id].PriceCollectionMemberCalculations.Add(p);
                }
            }
            // The list models come back in row order. Their child collections were filled in place
            // through the references shared with the dictionaries.
            return o;
        }

        /// <summary>
        /// Writes the list first, then its children. Each child is written under the id just
        /// returned, so parents must be saved before their children. After each write or delete the
        /// item's SaveAction goes back to Nothing, so a second Save does not repeat it.
        /// </summary>
        public void Save(Model.PriceList mod)
        {
            // The unboxing cast needs the procedure to return an Int32 id. mod.PLI_Id is
            // overwritten before any child is written, so every child call below uses the id just
            // returned.
            mod.PLI_Id = (int)ExecuteScalar("k2_pli_save", 
                "OFF_Id", mod.OFF_Id, 
                "PLI_Id", mod.PLI_Id,
                "PLI_TAX_Id", mod.PLI_TAX_Id,
                "PLI_CUR_Id", mod.PLI_CUR_Id,
                "PLI_PLI_Id_Parent", mod.PLI_PLI_Id_Parent,
                "PLI_WCA_Id", mod.PLI_WCA_Id,
                "PLI_REG_Id", mod.PLI_REG_Id,
                "PLI_PZC_Id", mod.PLI_PZC_Id,
                "PLI_ResourcePriceList", mod.PLI_ResourcePriceList,
                "PLI_Private", mod.PLI_Private,
                "PLI_Name", mod.PLI_Name,
                "PLI_InternetName", mod.PLI_InternetName,
                "PLI_Descr", mod.PLI_Descr,
                "PLI_StartDate", mod.PLI_StartDate,
                "PLI_EndDate", mod.PLI_EndDate,
                "PLI_AvailInternet", mod.PLI_AvailInternet,
                "PLI_UsePriceListServiceType", mod.PLI_UsePriceListServiceType);

            // Items marked Nothing fall through the switch and are not sent.
            foreach (DeliveryOptionPrice o in mod.DeliveryOptionPrices)
            {
                switch (o.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // A child whose stored DOP_PLI_Id differs from the list's current id has
                        // its own id zeroed before the call. For example, with DOP_PLI_Id 12 and
                        // the list saved as 30, DOP_Id is sent as 0 rather than the id of a row
                        // under list 12.
                        if (o.DOP_PLI_Id != mod.PLI_Id)
                        {
                            o.DOP_Id = 0;
                        }
                        o.DOP_Id = (int)ExecuteScalar("k2_pli_save_delivery_option_price", 
                        "OFF_Id", mod.OFF_Id, 
                        "DOP_Id", o.DOP_Id,
                        "DOP_PLI_Id", mod.PLI_Id,
                        "DOP_DEO_Id", o.DOP_DEO_Id,
                        "DOP_PCC_Id", o.DOP_PCC_Id,
                        "DOP_RPC_Id", o.DOP_RPC_Id,
                        "DOP_PriceFactor", o.DOP_PriceFactor,
                        "DOP_Price", o.DOP_Price,
                        "DOP_FixedPrice", o.DOP_FixedPrice,
                        "DOP_NoFuelExtra", o.DOP_NoFuelExtra,
                        "DOP_NoCurrencyExtra", o.DOP_NoCurrencyExtra,
                        "DOP_ExemptFromDiscount", o.DOP_ExemptFromDiscount,
                        "DOP_Active", o.DOP_Active);
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                    case ModelBase.SaveActions.Delete:
                        // The delete passes the item's own OFF_Id, not the list's. Afterwards
                        // DOP_Id is zeroed, so if the item is later marked Save it is sent with id
                        // 0.
                        ExecuteNonQuery("k2_pli_delete_delivery_option_price", "OFF_Id", o.OFF_Id, "DOP_Id", o.DOP_Id);
                        o.DOP_Id = 0;
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                }
            }
            foreach (PriceAddServicePrice o in mod.PriceAddServicePrices)
            {
                // An additional service price with no value that belongs to this list becomes a
                // delete, whatever action it carried. For example, PAP_Price null with PAP_PLI_Id
                // equal to PLI_Id is deleted, while the same empty item taken from another list
                // keeps its action.
                if (! o.PAP_Price.HasValue && o.PAP_PLI_Id == mod.PLI_Id)
                {
                    o.SaveAction = ModelBase.SaveActions.Delete;
                }
                switch (o.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Same rule as for delivery option prices: an item carried over from
                        // another list is sent with PAP_Id 0.
                        if (o.PAP_PLI_Id != mod.PLI_Id)
                        {
                            o.PAP_Id = 0;
                        }
                        o.PAP_Id = (int)ExecuteScalar("k2_pli_save_price_add_service_price",
                            "OFF_Id", mod.OFF_Id,
                            "PAP_Id", o.PAP_Id,
                            "PAP_PLI_Id", mod.PLI_Id,
                            "PAP_PAT_Id", o.PAP_PAT_Id,
                            "PAP_RPC_Id", o.PAP_RPC_Id,
                            "PAP_Price", o.PAP_Price,
                            "PAP_IncludedQuantity", o.PAP_IncludedQuantity,
                            "PAP_NoFuelExtra", o.PAP_NoFuelExtra,
                            "PAP_NoCurrencyExtra", o.PAP_NoCurrencyExtra,
                            "PAP_ExemptFromDiscount", o.PAP_ExemptFromDiscount,
                            "PAP_Active", o.PAP_Active);
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_pli_delete_price_add_service_price","OFF_Id", o.OFF_Id, "PAP_Id", o.PAP_Id);
                        o.PAP_Id = 0;
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                }
            }
            // The products and collections of a service type are written only when the type itself
            // is marked Save. Pending child changes under a type left at Nothing or
            // marked Delete are not sent.
            foreach (PriceListServiceType o in mod.PriceListServiceTypes)
            {
                switch (o.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // PLT_Id is reset when the type came from another list. The returned id is
                        // stored before the loops below, so products and collections compare
                        // against the new PLT_Id.
                        if (o.PLT_PLI_Id != mod.PLI_Id)
                        {
                            o.PLT_Id = 0;
                        }
                        o.PLT_Id = (int)ExecuteScalar("k2_pli_save_price_list_service_type", 
                        "OFF_Id", mod.OFF_Id, 
                        "PLT_Id", o.PLT_Id,
                        "PLT_PLI_Id", mod.PLI_Id,
                        "PLT_PST_Id", o.PLT_PST_Id,
                        "PLT_PZC_Id", o.PLT_PZC_Id,
                        "PLT_TrashPrice", o.PLT_TrashPrice,
                        "PLT_MissedPriceFactor", o.PLT_MissedPriceFactor,
                        "PLT_AvailableOnInternet", o.PLT_AvailableOnInternet,
                        "PLT_Active", o.PLT_Active);
                        foreach (PriceListServiceTypeProduct o2 in o.PriceListServiceTypeProducts)
                        {
                            switch (o2.SaveAction)
                            {
                                case ModelBase.SaveActions.Save:
                                    // A product whose PLP_PLT_Id differs from the type's current
                                    // id is sent with PLP_Id 0. This also happens when the type
                                    // itself was just given a new id.
                                    if (o2.PLP_PLT_Id != o.PLT_Id)
                                    {
                                        o2.PLP_Id = 0;
                                    }
                                    o2.PLP_Id = (int)ExecuteScalar("k2_pli_save_price_list_service_type_product",
                                        "OFF_Id", mod.OFF_Id, 
                                        "PLP_Id", o2.PLP_Id,
                                        "PLP_PLT_Id", o.PLT_Id,
                                        "PLP_PRO_Id", o2.PLP_PRO_Id,
                                        "PLP_Active", o2.PLP_Active);
                                    o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                    break;
                                case ModelBase.SaveActions.Delete:
                                    // Deleted products are removed by their own OFF_Id and PLP_Id
                                    // alone.
                                    ExecuteNonQuery("k2_pli_delete_price_list_service_type_product", "OFF_Id", o2.OFF_Id, "PLP_Id", o2.PLP_Id);
                                    o2.PLP_Id = 0;
                                    o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                    break;
                            }
                        }
                        foreach (PriceCollection o2 in o.PriceCollections)
                        {
                            switch (o2.SaveAction)
                            {
                                case ModelBase.SaveActions.Save:
                                    // Collections follow the same reset rule against the type's
                                    // id. They pass both the list id and the type id to the
                                    // procedure.
                                    if (o2.PCO_PLT_Id != o.PLT_Id)
                                    {
                                        o2.PCO_Id = 0;
                                    }
                                    o2.PCO_Id = (int)ExecuteScalar("k2_pli_save_price_collection",
                                        "OFF_Id", mod.OFF_Id, 
                                        "PCO_Id", o2.PCO_Id,
                                        "PCO_PLI_Id", mod.PLI_Id,
                                        "PCO_PLT_Id", o.PLT_Id,
                                        "PCO_PCO_Id_Parent", o2.PCO_PCO_Id_Parent,
                                        "PCO_PZO_Id_From", o2.PCO_PZO_Id_From,
                                        "PCO_PZO_Id_To", o2.PCO_PZO_Id_To,
                                        "PCO_Order", o2.PCO_Order,
                                        "PCO_Name", o2.PCO_Name,
                                        "PCO_MinimumWeight", o2.PCO_MinimumWeight,
                                        "PCO_MaximumWeight", o2.PCO_MaximumWeight,
                                        "PCO_MinimumDistance", o2.PCO_MinimumDistance,
                                        "PCO_MaximumDistance", o2.PCO_MaximumDistance);
                                    // Calculations are written only as part of a collection marked
                                    // Save.
                                    foreach (PriceCollectionMemberCalculation o3 in o2.PriceCollectionMemberCalculations)
                                    {
                                        // Unlike the other levels, the id reset here runs before
                                        // the switch, so it also applies to calculations marked
                                        // Delete or Nothing. The comparison is against the PCO_Id
                                        // just returned.
                                        if (o3.PCM_PCO_Id != o2.PCO_Id)
                                        {
                                            o3.PCM_Id = 0;
                                        }
                                        switch (o3.SaveAction)
                                        {
                                            case ModelBase.SaveActions.Save:
                                                o3.PCM_Id = (int)ExecuteScalar("k2_pli_save_price_collection_member_calculation", "OFF_Id", mod.OFF_Id, "PCM_Id", o3.PCM_Id, "PCM_PCO_Id", o2.PCO_Id, "PCM_PCC_Id", o3.PCM_PCC_Id);
                                                o3.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                                break;
                                            case ModelBase.SaveActions.Delete:
                                                ExecuteNonQuery("k2_pli_delete_price_list_member_calculation", "OFF_Id", o3.OFF_Id, "PCM_Id", o3.PCM_Id);
                                                o3.PCM_Id = 0;
                                                o3.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                                break;
                                        }
                                    }
                                    // The collection goes back to Nothing only after its
                                    // calculations are handled, so an exception inside that loop
                                    // leaves it marked Save.
                                    o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                    break;
                                case ModelBase.SaveActions.Delete:
                                    ExecuteNonQuery("k2_pli_delete_price_collection", "OFF_Id", o2.OFF_Id, "PCO_Id", o2.PCO_Id);
                                    o2.PCO_Id = 0;
                                    o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                    break;
                            }
                        }
                        // Likewise, the type returns to Nothing only after its products and
                        // collections are written.
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Only the type row is deleted by this call. Whatever happens to the rows
                        // under it is left to the procedure.
                        ExecuteNonQuery("k2_pli_delete_price_list_service_type", "OFF_Id", o.OFF_Id, "PLT_Id", o.PLT_Id);
                        o.PLT_Id = 0;
                        o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                        break;
                }
            }
            // Only Save is handled here. Calculations marked Delete or Nothing are passed
            // over, and PCC_Id is kept even if the item came from another list.
            foreach (Model.PriceCollectionCalculation o in mod.PriceCollectionCalculations)
            {
                ModelBase.SaveActions action = o.SaveAction;
                if(action == ModelBase.SaveActions.Save)
                {
                    // The procedure receives the item's own OFF_Id and the list's PLI_Id. The
                    // returned PCC_Id is stored before the sub-item loop, so each sub-item is
                    // written under it.
                    o.PCC_Id = (int)ExecuteScalar("k2_pcc_save", "OFF_Id", o.OFF_Id, 
                    "PCC_Id", o.PCC_Id, 
                    "PCC_PLI_Id", mod.PLI_Id, 
                    "PCC_PCO_Id", o.PCC_PCO_Id, 
                    "PCC_PIY_Id", o.PCC_PIY_Id, 
                    "PCC_PCP_Id", o.PCC_PCP_Id, 
                    "PCC_RPC_Id", o.PCC_RPC_Id, 
                    "PCC_STY_Id", o.PCC_STY_Id, 
                    "PCC_PWD_Id", o.PCC_PWD_Id, 
                    "PCC_WCA_Id", o.PCC_WCA_Id, 
                    "PCC_PZC_Id", o.PCC_PZC_Id, 
                    "PCC_TAX_Id", o.PCC_TAX_Id, 
                    "PCC_PAE_Id", o.PCC_PAE_Id, 
                    "PCC_RPS_Id", o.PCC_RPS_Id, 
                    "PCC_PRG_Id", o.PCC_PRG_Id, 
                    "PCC_Code", o.PCC_Code, 
                    "PCC_Name", o.PCC_Name, 
                    "PCC_Descr", o.PCC_Descr, 
                    "PCC_ForceZipFrom", o.PCC_ForceZipFrom, 
                    "PCC_ForceZipTo", o.PCC_ForceZipTo, 
                    "PCC_MinimumPrice", o.PCC_MinimumPrice, 
                    "PCC_MaximumPrice", o.PCC_MaximumPrice, 
                    "PCC_DefaultQuantity", o.PCC_DefaultQuantity, 
                    "PCC_UseTotalDistance", o.PCC_UseTotalDistance, 
                    "PCC_UseTotalTime", o.PCC_UseTotalTime, 
                    "PCC_AcceptFailure", o.PCC_AcceptFailure, 
                    "PCC_NoFuelExtra", o.PCC_NoFuelExtra, 
                    "PCC_NoFuelExtraResource", o.PCC_NoFuelExtraResource, 
                    "PCC_NoFuelExtraOnResourceCopy", o.PCC_NoFuelExtraOnResourceCopy, 
                    "PCC_NoCurrencyExtra", o.PCC_NoCurrencyExtra, 
                    "PCC_NoCurrencyExtraOnResourceCopy", o.PCC_NoCurrencyExtraOnResourceCopy, 
                    "PCC_ConstructionServiceItem", o.PCC_ConstructionServiceItem, 
                    "PCC_NotResourceConstructionService", o.PCC_NotResourceConstructionService, 
                    "PCC_ExemptFromDiscount", o.PCC_ExemptFromDiscount, 
                    "PCC_ResourceMandatory", o.PCC_ResourceMandatory, 
                    "PCC_UseBestPrice", o.PCC_UseBestPrice, 
                    "PCC_UseWorstPrice", o.PCC_UseWorstPrice, 
                    "PCC_UseStepPrice", o.PCC_UseStepPrice, 
                    "PCC_UseScalePrice", o.PCC_UseScalePrice, 
                    "PCC_StepBestScaleUnit2", o.PCC_StepBestScaleUnit2, 
                    "PCC_AllowAny", o.PCC_AllowAny, 
                    "PCC_UseMainPrice", o.PCC_UseMainPrice, 
                    "PCC_UseMainPriceQuantity", o.PCC_UseMainPriceQuantity, 
                    "PCC_ForceMaterialSite", o.PCC_ForceMaterialSite, 
                    "PCC_Credit", o.PCC_Credit, 
                    "PCC_Invoice", o.PCC_Invoice, 
                    "PCC_AvailInternet", o.PCC_AvailInternet, 
                    "PCC_AvailableInMobileDevice", o.PCC_AvailableInMobileDevice, 
                    "PCC_TollFee", o.PCC_TollFee, 
                    "PCC_UsePriceFactor", o.PCC_UsePriceFactor, 
                    "PCC_IndividualPresentation", o.PCC_IndividualPresentation, 
                    "PCC_IndividualPresentationOnSupplierBill", o.PCC_IndividualPresentationOnSupplierBill, 
                    "PCC_ManualSelection", o.PCC_ManualSelection);
                    
                    // Sub-items are visited only for a calculation marked Save. No parent-id reset
                    // is applied to them, so a sub-item keeps its PCI_Id even under a calculation
                    // carried over from another list.
                    foreach (PriceCollectionCalculationSubItem o2 in o.PriceCollectionCalculationSubItems)
                    {
                        switch (o2.SaveAction)
                        {
                            case ModelBase.SaveActions.Save:
                                o2.PCI_Id = (int)ExecuteScalar("k2_pcc_save_price_collection_calculation_sub_item",
                                    "OFF_Id", o2.OFF_Id,
                                    "PCI_Id", o2.PCI_Id,
                                    "PCI_PCC_Id", o.PCC_Id,
                                    "PCI_PCC_Id_SubItem", o2.PCI_PCC_Id_SubItem,
                                    "PCI_Order", o2.PCI_Order);
                                o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                break;
                            case ModelBase.SaveActions.Delete:
                                ExecuteNonQuery("k2_pcc_delete_price_collection_calculation_sub_item", "OFF_Id", o2.OFF_Id, "PCI_Id", o2.PCI_Id);
                                o2.PCI_Id = 0;
                                o2.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                                break;
                        }
                    }
                    // Set last, so a failure while writing sub-items leaves the calculation marked
                    // Save.
                    o.SaveAction = Quavozo.K2.Model.ModelBase.SaveActions.Nothing;
                }
            }
        }
    }
}
