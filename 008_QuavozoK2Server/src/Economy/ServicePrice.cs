/*
 * Stored-procedure data access for four pricing entities: service types with their service times,
 * vehicle types, zones and zone collections, each scoped by an office id (OFF_Id). Every call
 * hands a procedure name plus a flat object array of alternating parameter names and values to the
 * inherited DatabaseAccess helpers. Result DataSets are mapped row by row into Quavozo.K2.Model
 * objects through their Load or LoadAsSearchResult methods. Saves write the parent row first, copy
 * the id it returns into the model, then write or delete child link rows according to each child's
 * SaveAction. Reads that need children expect several result tables in a fixed order, parent rows
 * first.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;
using System.Windows.Forms;
using Util = Quavozo.Utility.Util;


namespace Quavozo.K2.Server.Economy
{
    /// <summary>
    /// Server-side accessor for service types. It has the same name as the model class, and inside
    /// this namespace the bare name resolves to this class, so every model reference is written as
    /// Model.PriceServiceType.
    /// </summary>
    public class PriceServiceType : DatabaseAccess, IEditorDataAccess
    {

        #region CRUD
        /// <summary>
        /// Builds an unsaved model that carries only the office id, without touching the database;
        /// nothing is persisted until Save is called with it.
        /// </summary>
        public Model.PriceServiceType GetNew(int OFF_Id)
        {
            Model.PriceServiceType mod = new Model.PriceServiceType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Model.PriceServiceType> SetDefault(int OFF_Id, int PST_Id)
        {
            var ds = ExecuteDataSet("k2_pst_set_default", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
            return new List<Model.PriceServiceType>();
        }
        public bool SetActive(int OFF_Id, int PST_Id, bool PST_Active)
        {
            return ExecuteNonQuery("k2_pst_set_active", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "PST_Active", PST_Active });
        }
        /// <summary>
        /// Moves one service type a single step in the office's ordering; Up picks the direction,
        /// and the procedure does the reordering.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PST_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pst_change_order", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "Up", Up });
        }
        /// <summary>
        /// Reorders all of the office's service types alphabetically at once; the flag reaches the
        /// procedure under the name "Falling".
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pst_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// Returns whether the row may be deleted, so callers can check before calling Delete.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PST_Id)
        {
            // The procedure reports through its "UseCount" output parameter, which
            // Util.CheckForNullBool reduces to a bool held as "used"; the method returns true only
            // when that bool is false.
            bool used = Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pst_check_delete", "UseCount", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id }));
            return !used;

        }
        public bool Delete(int OFF_Id, int PST_Id)
        {
            return ExecuteNonQuery("k2_pst_delete", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }
        /// <summary>
        /// activeOnly is passed straight to the procedure; the filtering happens there, not in this
        /// method.
        /// </summary>
        public List<Model.PriceServiceType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pst_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        /// <summary>
        /// Uses LoadAsSearchResult rather than Load, so list entries are filled by the model's
        /// search-result loader, not the full loader GetSingle uses. Only the first result table is
        /// read; with no rows the list is empty.
        /// </summary>
        private List<Model.PriceServiceType> FillModelList(System.Data.DataSet ds)
        {
            List<Model.PriceServiceType> list = new List<Model.PriceServiceType>();
            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                Model.PriceServiceType mod = new Model.PriceServiceType();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }
            return list;
        }
        /// <summary>
        /// Returns one service type, or a blank model for the office when the procedure returns no
        /// rows.
        /// </summary>
        public Model.PriceServiceType GetSingle(int OFF_Id, int PST_Id)
        {

            var ds = ExecuteDataSet("k2_pst_get_single", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });


            // Indexing [0] cannot fail here, because LoadDataSet always returns at least one
            // element. Example: an unknown PST_Id gives zero rows, so the caller receives a new
            // model whose OFF_Id is the one passed in. If the procedure returned several rows,
            // only the first is returned.
            return LoadDataSet(OFF_Id, ds)[0];
        }


        /// <summary>
        /// Turns the first result table into full models.
        /// </summary>
        private List<Model.PriceServiceType> LoadDataSet(int OFF_Id, System.Data.DataSet ds)
        {
            List<Model.PriceServiceType> list = new List<Model.PriceServiceType>(); //list in stead of just 1 => for extensions:  selectors
            Dictionary<int, Model.PriceServiceType> dict = new Dictionary<int, Model.PriceServiceType>();
            // With zero rows a single placeholder model for the office is added, keyed 0 in the
            // dictionary, so callers that index the list always find an element.
            if (ds.Tables[0].Rows.Count == 0)
            {
                list.Add(new Model.PriceServiceType() { OFF_Id = OFF_Id });
                dict.Add(0, list[0]);
            }
            else
            {
                foreach (System.Data.DataRow r in ds.Tables[0].Rows)
                {
                    Model.PriceServiceType mod = new Model.PriceServiceType();
                    mod.Load(r);
                    list.Add(mod);
                    // Dictionary.Add throws ArgumentException if two rows carry the same PST_Id,
                    // so the procedure must not return duplicates.
                    dict.Add(mod.PST_Id, mod);
                }
            }

            return list;
        }




        /// <summary>
        /// Inserts or updates a service type and writes the id returned by the procedure back into
        /// mod.PST_Id, so the same model can be saved again or used as a parent afterwards.
        /// </summary>
        public void Save(Model.PriceServiceType mod)
        {
            // Several parameter names differ from the model properties: for example PST_SEL_Id is
            // sent as "SEL_Id" and PST_DLC_Id as "DLC_Id", so the procedure's parameters must
            // match these names, not the property names. The (int) unboxing requires the scalar to
            // be a boxed Int32; a null result or another numeric type such as decimal throws.
            mod.PST_Id = (int)ExecuteScalar("k2_pst_save", new object[]
                                            {"OFF_Id", mod.OFF_Id,
                                             "PST_Id", mod.PST_Id,
                                             "SEL_Id", mod.PST_SEL_Id,
                                             "DLC_Id", mod.PST_DLC_Id,
                                             "PTS_Id", mod.PST_PTS_Id,
                                             "PDS_Id", mod.PST_PDS_Id,
                                             "WCA_Id", mod.PST_WCA_Id,
                                             "ROG_Id", mod.PST_ROG_Id,
                                             "PST_Code", mod.PST_Code,
                                             "PST_Name", mod.PST_Name,
                                             "PST_Descr", mod.PST_Descr,
                                             "PST_Color", mod.PST_Color,
                                             "PST_BackgroundColor", mod.PST_BackgroundColor,
                                             "PST_AvailInternet", mod.PST_AvailInternet,
                                             "PST_AutoDispatchEnabled", mod.PST_AutoDispatchEnabled,
                                             "PST_AutoDispatchSingleLeg", mod.PST_AutoDispatchSingleLeg,
                                             "PST_OffTimeIntermediate", mod.PST_OffTimeIntermediate,
                                             "PST_OffTimePickup", mod.PST_OffTimePickup,
                                             "PST_OffTimeDelivery", mod.PST_OffTimeDelivery,
                                             "PST_ValidOrder", mod.PST_ValidOrder,                                             
                                             "PST_ReadyForInvoicing", mod.PST_ReadyForInvoicing,
                                             "PST_NotToBeInvoiced", mod.PST_NotToBeInvoiced,
                                             "PST_ConstructionService", mod.PST_ConstructionService,
                                             "PST_UsePriceServiceVehicle", mod.PST_UsePriceServiceVehicle,
                                             "PST_SkipApprovalForChanges", mod.PST_SkipApprovalForChanges,
                                             "PST_NoAutoConsolidation", mod.PST_NoAutoConsolidation,
                                             "PST_NoAutoConsignment", mod.PST_NoAutoConsignment,
                                             "PST_NoLoadInDispatchScanningOnly", mod.PST_NoLoadInDispatchScanningOnly,
                                             "PST_ExcludeFromRouteAssignedShipmentsAutomatically", mod.PST_ExcludeFromRouteAssignedShipmentsAutomatically,


                                            });
        }
        #endregion

        #region ServiceTimes

        /// <summary>
        /// Only Save and Delete do anything; any other SaveAction leaves the model and its
        /// links untouched. Links are only written under Save.
        /// </summary>
        public void SavePriceServiceTime(PriceServiceTime model)
        {
            // The parent service-time row is written first, because its returned PSM_Id is needed
            // as the foreign key of every link row below.
            if (model.SaveAction == ModelBase.SaveActions.Save)
            {
                // The procedure's scalar becomes the model's PSM_Id. A new model therefore gains
                // its database id here, before any link is written.
                model.PSM_Id = (int)ExecuteScalar("k2_pst_save_service_time", new object[]
                                                    {"OFF_Id", model.OFF_Id,
                                                     "PSM_Id", model.PSM_Id,
                                                     "PSM_PST_Id", model.PSM_PST_Id,
                                                     "PSM_STG_Id", model.PSM_STG_Id,
                                                     "PSM_PZO_Id_From", model.PSM_PZO_Id_From,
                                                     "PSM_PZO_Id_To", model.PSM_PZO_Id_To,
                                                     "PSM_COU_Id_From", model.PSM_COU_Id_From,
                                                     "PSM_COU_Id_To", model.PSM_COU_Id_To,
                                                     "PSM_PickupEarliestMinutes", model.PSM_PickupEarliestMinutes,
                                                     "PSM_PickupLatestMinutes", model.PSM_PickupLatestMinutes,
                                                     "PSM_DeliveryEarliestMinutes", model.PSM_DeliveryEarliestMinutes,
                                                     "PSM_DeliveryLatestMinutes", model.PSM_DeliveryLatestMinutes,
                                                     "PSM_PickupEarliestFixedTime", model.PSM_PickupEarliestFixedTime,
                                                     "PSM_PickupLatestFixedTime", model.PSM_PickupLatestFixedTime,
                                                     "PSM_DeliveryEarliestFixedTime", model.PSM_DeliveryEarliestFixedTime,
                                                     "PSM_DeliveryLatestFixedTime", model.PSM_DeliveryLatestFixedTime,
                                                     "PSM_PickupEarliestMandatory", model.PSM_PickupEarliestMandatory,
                                                     "PSM_PickupLatestMandatory", model.PSM_PickupLatestMandatory,
                                                     "PSM_DeliveryEarliestMandatory", model.PSM_DeliveryEarliestMandatory,
                                                     "PSM_DeliveryLatestMandatory", model.PSM_DeliveryLatestMandatory,
                                                     "PSM_LikeFrom", model.PSM_LikeFrom,
                                                     "PSM_StartFrom", model.PSM_StartFrom,
                                                     "PSM_StopFrom", model.PSM_StopFrom,
                                                     "PSM_LikeTo", model.PSM_LikeTo,
                                                     "PSM_StartTo", model.PSM_StartTo,
                                                     "PSM_StopTo", model.PSM_StopTo,
                                                     "PSM_CutOffTime", model.PSM_CutOffTime,
                                                     "PSM_IsSaturdayWorkingDay", model.PSM_IsSaturdayWorkingDay,
                                                     "PSM_IsSundayWorkingDay", model.PSM_IsSundayWorkingDay,
                                                     "PSM_Remark", model.PSM_Remark,
                                                    });

                // Links are handled only after the parent save, one at a time in list order. If a
                // link call throws partway through, the parent and any earlier links stay written.
                foreach (var t in model.ServiceTimeServiceTypes)
                {
                    // Assigned before the switch, so both the save and the delete calls use the
                    // parent id that was just saved, even for links created before the parent had
                    // one.
                    t.STP_PSM_Id = model.PSM_Id;
                    switch (t.SaveAction)
                    {
                        case ModelBase.SaveActions.Save:
                            // Returns the link's id, which replaces STP_Id so that a later save of
                            // the same model updates instead of re-adding.
                            t.STP_Id = (int)ExecuteScalar("k2_psm_save_service_time_service_type", new object[]
                                                            {"OFF_Id", t.OFF_Id,
                                                             "STP_Id", t.STP_Id,
                                                             "STP_PSM_Id", t.STP_PSM_Id,
                                                             "STP_PST_Id", t.STP_PST_Id,
                                                            });
                            break;

                        case ModelBase.SaveActions.Delete:
                            // The link is deleted by its parent and service-type pair (STP_PSM_Id,
                            // STP_PST_Id), not by STP_Id, so a link loaded without its own id can
                            // still be removed.
                            ExecuteNonQuery("k2_psm_delete_service_time_service_type", new object[]
                                                            {"OFF_Id", t.OFF_Id,
                                                             "STP_PSM_Id", t.STP_PSM_Id,
                                                             "STP_PST_Id", t.STP_PST_Id,
                                                            });
                            // Zeroing STP_Id marks the in-memory link as no longer stored.
                            t.STP_Id = 0;
                            break;
                    }
                }
            }
            else if (model.SaveAction == ModelBase.SaveActions.Delete)
            {
                // Deleting a service time sends only OFF_Id and PSM_Id; the
                // ServiceTimeServiceTypes links are not visited in this branch.
                ExecuteNonQuery("k2_pst_delete_service_time", new object[]
                                                {"OFF_Id", model.OFF_Id,
                                                 "PSM_Id", model.PSM_Id,
                                                });
                // PSM_Id is reset so the model no longer points at the deleted row.
                model.PSM_Id = 0;
            }

        }

        /// <summary>
        /// Loads the service time for a service type. The query runs even when PST_Id is 0.
        /// </summary>
        public PriceServiceTime GetPriceServiceTime(int OFF_Id, int PST_Id)
        {
            var ds = ExecuteDataSet("k2_pst_get_service_time", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
            PriceServiceTime mod = new PriceServiceTime();
            // With PST_Id 0 the result is ignored and a blank model carrying only the office id is
            // returned.
            if (PST_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else if (ds.Tables[0].Rows.Count > 0)
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }


        /// <summary>
        /// Loads service times together with their service-type links from two result tables.
        /// STG_Id and PST_Id are boxed nullable values, so an absent filter reaches the procedure
        /// as null.
        /// </summary>
        public List<PriceServiceTime> GetPriceServiceTimes(int OFF_Id, int? STG_Id, int? PST_Id)
        {
            List<PriceServiceTime> list = new List<PriceServiceTime>();
            var ds = ExecuteDataSet("k2_pst_get_service_times", new object[] { "OFF_Id", OFF_Id, "STG_Id", STG_Id, "PST_Id", PST_Id });
            // Indexes each service time by PSM_Id so the link rows in the second table can be
            // attached to their parent without a search.
            Dictionary<int, PriceServiceTime> dict = new Dictionary<int, PriceServiceTime>();

            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                PriceServiceTime mod = new PriceServiceTime();
                mod.Load(r);
                list.Add(mod);
                // A duplicate PSM_Id in the first table makes Dictionary.Add throw
                // ArgumentException.
                dict.Add(mod.PSM_Id, mod);
            }
            // The second table must hold only links whose STP_PSM_Id appears in the first table;
            // any other value makes the dictionary indexer throw KeyNotFoundException. The (int)
            // cast also requires that column to be a non-null Int32.
            foreach (System.Data.DataRow r in ds.Tables[1].Rows)
            {
                ServiceTimeServiceType mod = new ServiceTimeServiceType();
                mod.Load(r);
                // Example: service times 5 and 7 with link rows whose STP_PSM_Id values are 5, 5
                // and 7 leave two links on time 5 and one on time 7, in row order.
                dict[(int)r["STP_PSM_Id"]].ServiceTimeServiceTypes.Add(mod);
            }


            return list;
        }

        #endregion

    }

    /// <summary>
    /// Server-side accessor for vehicle types. It mirrors PriceServiceType's CRUD members, but
    /// loads and saves its service-type links (PriceServiceVehicle) together with the vehicle type
    /// itself.
    /// </summary>
    public class PriceVehicleType : DatabaseAccess, IEditorDataAccess
    {

        #region CRUD
        public Model.PriceVehicleType GetNew(int OFF_Id)
        {
            Model.PriceVehicleType mod = new Model.PriceVehicleType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }
        public List<Model.PriceVehicleType> SetDefault(int OFF_Id, int PVT_Id)
        {
            var ds = ExecuteDataSet("k2_pvt_set_default", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
            return new List<Model.PriceVehicleType>();
        }
        public bool SetActive(int OFF_Id, int PVT_Id, bool PVT_Active)
        {
            return ExecuteNonQuery("k2_pvt_set_active", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "PVT_Active", PVT_Active });
        }
        public bool ChangeOrder(int OFF_Id, int PVT_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pvt_change_order", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pvt_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// Same pattern as the service-type check: "UseCount" is reduced to a bool, and the method
        /// returns true only when that bool is false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PVT_Id)
        {
            bool used = Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pvt_check_delete", "UseCount", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id }));
            return !used;
        }
        public bool Delete(int OFF_Id, int PVT_Id)
        {
            return ExecuteNonQuery("k2_pvt_delete", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }
        public List<Model.PriceVehicleType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pvt_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.PriceVehicleType> FillModelList(System.Data.DataSet ds)
        {
            List<Model.PriceVehicleType> list = new List<Model.PriceVehicleType>();
            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                Model.PriceVehicleType mod = new Model.PriceVehicleType();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// Returns a vehicle type with its linked price service vehicles, reading two result
        /// tables: the vehicle type first, then its links.
        /// </summary>
        public Model.PriceVehicleType GetSingle(int OFF_Id, int PVT_Id)
        {
            var ds = ExecuteDataSet("k2_pvt_get_single", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
            Model.PriceVehicleType mod = new Model.PriceVehicleType();

            // PVT_Id 0 yields a blank model for the office and skips the first table.
            if (PVT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                // For a non-zero id the first table must contain a row; Rows[0] on an empty
                // collection throws IndexOutOfRangeException.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            // Link rows are appended whatever PVT_Id was, so all rows in the second table end up
            // on the returned model.
            foreach (System.Data.DataRow r in ds.Tables[1].Rows)
            {
                PriceServiceVehicle m2 = new PriceServiceVehicle();
                m2.Load(r);
                mod.PriceServiceVehicles.Add(m2);
            }
          

            return mod;
        }
        /// <summary>
        /// Writes the vehicle type first so that its returned id can be stamped on every link
        /// before the links are saved or deleted.
        /// </summary>
        public void Save(Model.PriceVehicleType mod)
        {
            // As in the other Save methods, the scalar must unbox to Int32 and becomes the model's
            // PVT_Id, replacing any previous value.
            mod.PVT_Id = (int)ExecuteScalar("k2_pvt_save", new object[]
                                            {"OFF_Id", mod.OFF_Id,
                                             "PVT_Id", mod.PVT_Id,
                                             "PVT_SEL_Id", mod.PVT_SEL_Id,
                                             "PVT_Code", mod.PVT_Code,
                                             "PVT_Name", mod.PVT_Name,
                                             "PVT_Descr", mod.PVT_Descr,
                                             "PVT_Color", mod.PVT_Color,
                                             "PVT_BackgroundColor", mod.PVT_BackgroundColor,
                                             "PVT_AvailInternet", mod.PVT_AvailInternet,
                                            });

            // A link whose SaveAction is neither Save nor Delete is only re-pointed at this
            // vehicle type and is not written.
            foreach (PriceServiceVehicle m0 in mod.PriceServiceVehicles)
            {
                m0.PSV_PVT_Id = mod.PVT_Id;
                switch (m0.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned PSV_Id replaces the link's id, so a re-save updates the
                        // same row.
                        m0.PSV_Id = (int)ExecuteScalar("k2_pvt_save_price_service_vehicle", new object[]
                                            {"OFF_Id", m0.OFF_Id,
                                             "PSV_Id", m0.PSV_Id,
                                             "PSV_PVT_Id", m0.PSV_PVT_Id,
                                             "PSV_PST_Id", m0.PSV_PST_Id,
                                            });
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Unlike the service-time links, this deletion uses the link's own PSV_Id.
                        // A link that was never stored and so still has its default id is sent
                        // with that value.
                        ExecuteNonQuery("k2_pvt_delete_price_service_vehicle", new object[]
                                                    {"OFF_Id", m0.OFF_Id,
                                                     "PSV_Id", m0.PSV_Id,
                                                    });
                        // Zeroing PSV_Id marks the in-memory link as no longer stored.
                        m0.PSV_Id = 0;
                        break;
                }
            }

            

        }
        #endregion
    }

    /// <summary>
    /// Server-side accessor for price zones. Each zone belongs to a zone collection (PZC_Id) and
    /// owns zip-code ranges and geo-zone links, which are loaded and saved with it.
    /// </summary>
    public class PriceZone : DatabaseAccess, IEditorDataAccess
    {
        #region CRUD
        public Model.PriceZone GetNew(int OFF_Id)
        {
            Model.PriceZone mod = new Model.PriceZone();
            mod.OFF_Id = OFF_Id;
            return mod;
        }
        public List<Model.PriceZone> SetDefault(int OFF_Id, int PZO_Id)
        {
            var ds = ExecuteDataSet("k2_pzo_set_default", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
            return new List<Model.PriceZone>();
        }
        public bool SetActive(int OFF_Id, int PZO_Id, bool PZO_Active)
        {
            return ExecuteNonQuery("k2_pzo_set_active", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id, "PZO_Active", PZO_Active });
        }
        public bool ChangeOrder(int OFF_Id, int PZO_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pzo_change_order", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pzo_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// Uses a different check from the other accessors: it reads the procedure's scalar result,
        /// not an output parameter.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PZO_Id)
        {
            // Deletion is allowed only when Util.CheckForNullInteger returns exactly 0 for that
            // scalar; any other number, such as 3, gives false.
            return 0 == Util.CheckForNullInteger(ExecuteScalar("k2_pzo_check_delete", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id }));
        }
        public bool Delete(int OFF_Id, int PZO_Id)
        {
            return ExecuteNonQuery("k2_pzo_delete", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        /// <summary>
        /// Zones are listed within one zone collection: PZC_Id narrows the search together with
        /// activeOnly.
        /// </summary>
        public List<Model.PriceZone> Search(int OFF_Id, int PZC_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pzo_get_all", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.PriceZone> FillModelList(System.Data.DataSet ds)
        {
            List<Model.PriceZone> list = new List<Model.PriceZone>();
            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                Model.PriceZone mod = new Model.PriceZone();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// Returns a zone with its zip codes and geo zones, reading three result tables in a fixed
        /// order: zone, zip codes, geo zones.
        /// </summary>
        public Model.PriceZone GetSingle(int OFF_Id, int PZO_Id)
        {
            var ds = ExecuteDataSet("k2_pzo_get_single", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
            Model.PriceZone mod = new Model.PriceZone();

            // PZO_Id 0 yields a blank model for the office; otherwise the first table must contain
            // at least one row.
            if (PZO_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            //ZipCodes
            foreach (System.Data.DataRow r in ds.Tables[1].Rows)
            {
                // Rows of the second table become the zone's zip-code entries in row order. A new
                // zone with id 0 still receives whatever rows the procedure returns.
                PriceZoneZipCode m2 = new PriceZoneZipCode();
                m2.Load(r);
                mod.PriceZoneZipCodes.Add(m2);
            }
            //GeoZones
            foreach (System.Data.DataRow r in ds.Tables[2].Rows)
            {
                // The third table is read as geo-zone links, so the procedure must return all
                // three tables even when the second is empty.
                PriceZoneGeoZone m2 = new PriceZoneGeoZone();
                m2.Load(r);
                mod.PriceZoneGeoZones.Add(m2);
            }

            return mod;
        }



        /// <summary>
        /// Fetches zip-code entries for a zone, collection and country, filtered by keyword and
        /// SearchMode. Only the first result table is read.
        /// </summary>
        public List<PriceZoneZipCode> GetAllZipCodes(int OFF_Id, int PZO_Id, int PZO_PZC_Id, int COU_Id, string KeyWord, string SearchMode)
        {
            // The keyword gets a trailing "%" appended: "12" is sent as "12%", and a null KeyWord
            // is sent as "%" because string concatenation treats null as empty. PZO_PZC_Id is sent
            // under the parameter name "PZC_Id".
            var ds = ExecuteDataSet("k2_pzo_get_all_zip_codes", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id, "PZC_Id", PZO_PZC_Id, "COU_Id", COU_Id, "KeyWord", KeyWord + "%", "SearchMode", SearchMode });
            List<PriceZoneZipCode> list = new List<PriceZoneZipCode>();
            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                PriceZoneZipCode mod = new PriceZoneZipCode();
                mod.Load(r);
                list.Add(mod);
            }
            return list;
        }




        /// <summary>
        /// Writes the zone, then geo-zone links, then zip codes. Both child loops depend on the
        /// PZO_Id returned by the first call.
        /// </summary>
        public void Save(Model.PriceZone mod)
        {
            // New zones receive their id here; the (int) unboxing requires the procedure to return
            // an Int32.
            mod.PZO_Id = (int)ExecuteScalar("k2_pzo_save", new object[]
                                            {"OFF_Id", mod.OFF_Id,
                                             "PZO_Id", mod.PZO_Id,
                                             "PZO_PZC_Id", mod.PZO_PZC_Id,
                                             "PZO_Code", mod.PZO_Code,
                                             "PZO_Name", mod.PZO_Name,
                                             "PZO_TariffExtraZone", mod.PZO_TariffExtraZone,
                                             });

            foreach (var c in mod.PriceZoneGeoZones)
            {
                // Each geo-zone link is re-pointed at the saved zone before its SaveAction is
                // examined. Entries with any other SaveAction are only re-pointed and are not
                // written.
                c.PZG_PZO_Id = mod.PZO_Id;
                switch (c.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // Saves the geo-zone link and keeps the id returned by the procedure so
                        // later saves update it.
                        c.PZG_Id = (int)ExecuteScalar("k2_pzo_save_price_zone_geo_zones", new object[]
                                            {"OFF_Id", c.OFF_Id,
                                             "PZG_Id", c.PZG_Id,
                                             "PZG_PZO_Id", c.PZG_PZO_Id,
                                             "PZG_GZO_Id", c.PZG_GZO_Id,
                                            });
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Geo-zone links are deleted by PZG_Id, after which the id is zeroed.
                        ExecuteNonQuery("k2_pzo_delete_price_zone_geo_zones", new object[]
                                                    {"OFF_Id", c.OFF_Id,
                                                     "PZG_Id", c.PZG_Id,
                                                    });
                        c.PZG_Id = 0;
                        break;
                }
            }

            foreach (var c in mod.PriceZoneZipCodes)
            {
                // The same re-pointing applies to zip codes, so entries added while the zone was
                // still new are attached to its id on the first save.
                c.PZZ_PZO_Id = mod.PZO_Id;
                switch (c.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned id is written back to PZZ_Id; every range field (country,
                        // Like, Start, Stop, ZipCity) is sent on every save.
                        c.PZZ_Id = (int)ExecuteScalar("k2_pzo_save_price_zone_zip_codes", new object[]
                                            {"OFF_Id", c.OFF_Id,
                                             "PZZ_Id", c.PZZ_Id,
                                             "PZZ_PZO_Id", c.PZZ_PZO_Id,
                                             "PZZ_COU_Id", c.PZZ_COU_Id,
                                             "PZZ_Like", c.PZZ_Like,
                                             "PZZ_Start", c.PZZ_Start,
                                             "PZZ_Stop", c.PZZ_Stop,
                                             "PZZ_ZipCity", c.PZZ_ZipCity,
                                            });
                        break;
                    case ModelBase.SaveActions.Delete:
                        // Zip-code entries are deleted by PZZ_Id, after which the id is zeroed.
                        ExecuteNonQuery("k2_pzo_delete_price_zone_zip_codes", new object[]
                                                    {"OFF_Id", c.OFF_Id,
                                                     "PZZ_Id", c.PZZ_Id,
                                                    });
                        c.PZZ_Id = 0;
                        break;
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Server-side accessor for zone collections. It has no child rows; Save and GetSingle handle
    /// only the collection row itself.
    /// </summary>
    public class PriceZoneCollection : DatabaseAccess, IEditorDataAccess
    {
        #region CRUD
        public Model.PriceZoneCollection GetNew(int OFF_Id)
        {
            Model.PriceZoneCollection mod = new Model.PriceZoneCollection();
            mod.OFF_Id = OFF_Id;
            return mod;
        }
        public List<Model.PriceZoneCollection> SetDefault(int OFF_Id, int PZC_Id)
        {
            var ds = ExecuteDataSet("k2_pzc_set_default", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
            return new List<Model.PriceZoneCollection>();
        }
        public bool SetActive(int OFF_Id, int PZC_Id, bool PZC_Active)
        {
            return ExecuteNonQuery("k2_pzc_set_active", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "PZC_Active", PZC_Active });
        }
        public bool ChangeOrder(int OFF_Id, int PZC_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pzc_change_order", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "Up", Up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_pzc_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// Follows the "UseCount" output-parameter pattern, not the scalar check used by PriceZone.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int PZC_Id)
        {
            bool used = Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pzc_check_delete", "UseCount", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id }));
            return !used;
        }
        public bool Delete(int OFF_Id, int PZC_Id)
        {
            return ExecuteNonQuery("k2_pzc_delete", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }
        public List<Model.PriceZoneCollection> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_pzc_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Model.PriceZoneCollection> FillModelList(System.Data.DataSet ds)
        {
            List<Model.PriceZoneCollection> list = new List<Model.PriceZoneCollection>();
            foreach (System.Data.DataRow r in ds.Tables[0].Rows)
            {
                Model.PriceZoneCollection mod = new Model.PriceZoneCollection();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }
            return list;
        }

        /// <summary>
        /// Returns one collection; only the first result table is read.
        /// </summary>
        public Model.PriceZoneCollection GetSingle(int OFF_Id, int PZC_Id)
        {
            var ds = ExecuteDataSet("k2_pzc_get_single", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
            Model.PriceZoneCollection mod = new Model.PriceZoneCollection();

            // Id 0 yields a blank model for the office; otherwise Rows[0] requires at least one
            // row and throws IndexOutOfRangeException on an empty table.
            if (PZC_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }
        /// <summary>
        /// Inserts or updates the collection and stores the returned id in mod.PZC_Id.
        /// </summary>
        public void Save(Model.PriceZoneCollection mod)
        {
            // The foreign keys are sent under short names: PZC_SEL_Id as "SEL_Id", PZC_GZC_Id as
            // "GZC_Id" and PZC_TCO_Id as "TCO_Id".
            mod.PZC_Id = (int)ExecuteScalar("k2_pzc_save", new object[]
                                            {"OFF_Id", mod.OFF_Id,
                                             "PZC_Id", mod.PZC_Id,
                                             "SEL_Id", mod.PZC_SEL_Id,
                                             "GZC_Id", mod.PZC_GZC_Id,
                                             "TCO_Id", mod.PZC_TCO_Id,
                                             "PZC_Name", mod.PZC_Name,
                                            });
        }
        #endregion
    }
}
