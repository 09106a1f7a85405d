/*
 * Reads and writes order check settings and their column layouts through k2_ocs_* stored
 * procedures, and every call is scoped by OFF_Id. Most public methods pass their arguments to one
 * procedure through the DatabaseAccess helpers and return its result. Search and GetSingle turn
 * the returned DataSet rows into model objects. Save writes the setting first and then its column
 * entries. The column entries travel inside the setting model in
 * OrderCheckColumnControlSettingsIncluded: GetSingle fills that list, and Save walks it and uses
 * each entry's SaveAction to decide whether the entry is written, removed or left alone.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    public class OrderCheckSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved setting in memory only. OCS_Id keeps the model's default value, and no
        /// procedure is called.
        /// </summary>
        public Quavozo.K2.Model.OrderCheckSetting GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.OrderCheckSetting mod = new Quavozo.K2.Model.OrderCheckSetting();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Runs k2_ocs_set_default, but the DataSet it returns is not read. The method always
        /// returns a new empty list.
        /// </summary>
        public List<Quavozo.K2.Model.OrderCheckSetting> SetDefault(int OFF_Id, int OCS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ocs_set_default",
                                "OFF_Id", OFF_Id,
                                "OCS_Id", OCS_Id);

            return new List<Quavozo.K2.Model.OrderCheckSetting>();
        }

        /// <summary>
        /// Passes the requested active flag to k2_ocs_set_active and returns the helper's result.
        /// </summary>
        public bool SetActive(int OFF_Id, int OCS_Id, bool OCS_Active)
        {
            return ExecuteNonQuery("k2_ocs_set_active",
                                 "OFF_Id", OFF_Id,
                                 "OCS_Id", OCS_Id,
                                 "OCS_Active", OCS_Active);
        }

        /// <summary>
        /// Returns true only when the scalar from k2_ocs_check_delete equals 0 after
        /// Util.CheckForNullInteger; a result of 2, for example, gives false. Delete does not run
        /// this check itself, so callers that need it must call CheckDelete first.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int OCS_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ocs_check_delete",
                                "OFF_Id", OFF_Id,
                                "OCS_Id", OCS_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int OCS_Id)
        {
            return ExecuteNonQuery("k2_ocs_delete",
                                "OFF_Id", OFF_Id,
                                "OCS_Id", OCS_Id);

        }

        /// <summary>
        /// Moves one setting a step in the stored order. Up picks the direction, and the procedure
        /// does the reordering.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int OCS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ocs_change_order",
                                "OFF_Id", OFF_Id,
                                "OCS_Id", OCS_Id,
                                "Up", Up);
        }

        /// <summary>
        /// Reorders all settings of the OFF_Id alphabetically in one call, with falling choosing
        /// the direction.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ocs_change_order_alpha",
                                "OFF_Id", OFF_Id,
                                "Falling", falling);
        }

        /// <summary>
        /// OCY_Id narrows the search alongside activeOnly, and both are handed to k2_ocs_get_all
        /// unchanged.
        /// </summary>
        public List<Quavozo.K2.Model.OrderCheckSetting> Search(int OFF_Id, int OCY_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ocs_get_all",
                                "OFF_Id", OFF_Id,
                                "OCY_Id", OCY_Id,
                                "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Maps only the first table of the DataSet, creating one model per row through
        /// LoadAsSearchResult and keeping row order. An empty table yields an empty list.
        /// </summary>
        private List<Quavozo.K2.Model.OrderCheckSetting> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.OrderCheckSetting> list = new List<Quavozo.K2.Model.OrderCheckSetting>();

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.OrderCheckSetting mod = new Quavozo.K2.Model.OrderCheckSetting();
                mod.LoadAsSearchResult(r);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// Expects k2_ocs_get_single to return two tables: the setting row in table 0 and its
        /// column rows in table 1.
        /// </summary>
        public Quavozo.K2.Model.OrderCheckSetting GetSingle(int OFF_Id, int OCS_Id)
        {
            DataSet ds = ExecuteDataSet(
                                "k2_ocs_get_single",
                                "OFF_Id", OFF_Id,
                                "OCS_Id", OCS_Id);

            Quavozo.K2.Model.OrderCheckSetting mod = new Quavozo.K2.Model.OrderCheckSetting();

            // An id of 0 means a new setting, so nothing is loaded from table 0 and the model only
            // gets OFF_Id. A nonzero id with no matching row makes Rows[0] throw
            // IndexOutOfRangeException.
            if (OCS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }

            // Table 1 is read in both branches, so the procedure must return it even for id 0.
            // Each row becomes a column entry that is appended to the setting's list.
            foreach (DataRow Column in ds.Tables[1].Rows)
            {
                Quavozo.K2.Model.OrderCheckColumnControlSetting colMod = new Model.OrderCheckColumnControlSetting();
                colMod.Load(Column);
                mod.OrderCheckColumnControlSettingsIncluded.Add(colMod);
            }

            return mod;
        }

        /// <summary>
        /// The setting is stored first so that its id exists before any column entry is linked to
        /// it.
        /// </summary>
        public void Save(Quavozo.K2.Model.OrderCheckSetting mod)
        {
            // The returned id is unboxed with a direct cast, so k2_ocs_save must return an int; a
            // null or any other type throws. Writing the id back into mod.OCS_Id turns a new
            // setting with id 0 into a stored one before the loop below uses it.
            mod.OCS_Id = (int)ExecuteScalar("k2_ocs_save",
                                "OFF_Id", mod.OFF_Id,
                                "OCS_Id", mod.OCS_Id,
                                "OCS_OCY_Id", mod.OCS_OCY_Id,
                                "OCS_OCC_Id_DefaultSorting", mod.OCS_OCC_Id_DefaultSorting,
                                "OCS_OSS_Id", mod.OCS_OSS_Id,
                                "OCS_PST_Id", mod.OCS_PST_Id,
                                "OCS_REG_Id", mod.OCS_REG_Id,
                                "OCS_TRA_Id", mod.OCS_TRA_Id,
                                "OCS_Name", mod.OCS_Name,
                                "OCS_Descr", mod.OCS_Descr,
                                "OCS_EditCustomerProject", mod.OCS_EditCustomerProject,
                                "OCS_EditProjectNumber", mod.OCS_EditProjectNumber,
                                "OCS_FilterShipmentTypeOrderList", mod.OCS_FilterShipmentTypeOrderList,
                                "OCS_AllowCreateNewOrder", mod.OCS_AllowCreateNewOrder,
                                "OCS_AutoCreatePackages", mod.OCS_AutoCreatePackages,
                                "OCS_GenerateFreightBillNumber", mod.OCS_GenerateFreightBillNumber,
                                "OCS_SetTimeByOpeningHours", mod.OCS_SetTimeByOpeningHours,
                                "OCS_SetDateByNextOpeningHours", mod.OCS_SetDateByNextOpeningHours,
                                "OCS_SetDateByNextOpeningHoursExtraDays", mod.OCS_SetDateByNextOpeningHoursExtraDays,
                                "OCS_ApplyRules", mod.OCS_ApplyRules,
                                "OCS_EditCustomerReference", mod.OCS_EditCustomerReference,
                                "OCS_ValidOrder", mod.OCS_ValidOrder,
                                "OCS_ReadyForInvoicing", mod.OCS_ReadyForInvoicing,
                                "OCS_NotToBeInvoiced", mod.OCS_NotToBeInvoiced,
                                "OCS_NotToBeCredited", mod.OCS_NotToBeCredited,
                                "OCS_IncludeInStatistics", mod.OCS_IncludeInStatistics,
                                "OCS_HideUntilScanned", mod.OCS_HideUntilScanned,
                                "OCS_ResetOrderDateOnScan", mod.OCS_ResetOrderDateOnScan,
                                "OCS_ConsolidateOnInScan", mod.OCS_ConsolidateOnInScan,
                                "OCS_DoNotExpectPOD", mod.OCS_DoNotExpectPOD,
                                "OCS_NoEDIExportToTerminal", mod.OCS_NoEDIExportToTerminal,
                                "OCS_KeepReadyForInvoicing", mod.OCS_KeepReadyForInvoicing,
                                "OCS_KeepValidOrder", mod.OCS_KeepValidOrder,
                                "OCS_KeepNotToBeInvoiced", mod.OCS_KeepNotToBeInvoiced,
                                "OCS_KeepNotToBeCredited", mod.OCS_KeepNotToBeCredited,
                                "OCS_KeepIncludeInStatistics", mod.OCS_KeepIncludeInStatistics,
                                "OCS_KeepHideUntilScanned", mod.OCS_KeepHideUntilScanned,
                                "OCS_KeepResetOrderDateOnScan", mod.OCS_KeepResetOrderDateOnScan,
                                "OCS_KeepConsolidateOnInScan", mod.OCS_KeepConsolidateOnInScan,
                                "OCS_KeepDoNotExpectPOD", mod.OCS_KeepDoNotExpectPOD,
                                "OCS_KeepNoEDIExportToTerminal", mod.OCS_KeepNoEDIExportToTerminal,
                                "OCS_KeepFreightBill", mod.OCS_KeepFreightBill,
                                "OCS_KeepSendersRef", mod.OCS_KeepSendersRef,
                                "OCS_KeepReceiversRef", mod.OCS_KeepReceiversRef,
                                "OCS_KeepGoodsType", mod.OCS_KeepGoodsType,
                                "OCS_KeepRegion", mod.OCS_KeepRegion,
                                "OCS_KeepTrail", mod.OCS_KeepTrail,
                                "OCS_KeepExtraId1", mod.OCS_KeepExtraId1,
                                "OCS_KeepExtraId2", mod.OCS_KeepExtraId2,
                                "OCS_KeepExtraId3", mod.OCS_KeepExtraId3,
                                "OCS_KeepExtraId4", mod.OCS_KeepExtraId4,
                                "OCS_KeepExtraId5", mod.OCS_KeepExtraId5,
                                "OCS_PropagateTimeChanges", mod.OCS_PropagateTimeChanges,
                                "OCS_QuestionWhenChangingTimes", mod.OCS_QuestionWhenChangingTimes,
                                "OCS_CopyOrderDateToAddresses", mod.OCS_CopyOrderDateToAddresses,
                                "OCS_CopySenderDateToOrderDate", mod.OCS_CopySenderDateToOrderDate,
                                "OCS_CopyReceiverDateToOrderDate", mod.OCS_CopyReceiverDateToOrderDate,
                                "OCS_WarningMissingResource", mod.OCS_WarningMissingResource,
                                "OCS_WarningDuplicateFreightBill", mod.OCS_WarningDuplicateFreightBill,
                                "OCS_ResourceShowSecondary", mod.OCS_ResourceShowSecondary,
                                "OCS_ResourceMandatory", mod.OCS_ResourceMandatory,
                                "OCS_OverrideVehicleTypeWhenChangingVehicle", mod.OCS_OverrideVehicleTypeWhenChangingVehicle,
                                "OCS_LoadCustomerAsSender", mod.OCS_LoadCustomerAsSender,
                                "OCS_LoadCustomerProjectAsSender", mod.OCS_LoadCustomerProjectAsSender,
                                "OCS_ForceNotToBeInvoicedIfZeroPrice", mod.OCS_ForceNotToBeInvoicedIfZeroPrice
                                );

            foreach (Quavozo.K2.Model.OrderCheckColumnControlSetting colMod in mod.OrderCheckColumnControlSettingsIncluded)
            {
                // Every entry is relinked to the setting's id whatever its SaveAction, so entries
                // added to a brand-new setting point at the id returned above.
                colMod.OCO_OCS_Id = mod.OCS_Id;

                // Only Save and Delete reach the database. Columns with any other SaveAction are
                // not written.
                switch (colMod.SaveAction)
                {
                    case ModelBase.SaveActions.Save:

                        // Stores the returned column id on the entry, so a repeated Save passes
                        // the stored id instead of the earlier value.
                        colMod.OCO_Id = (int)ExecuteScalar("k2_ocs_save_column",
                                            "OFF_Id", mod.OFF_Id,
                                            "OCO_Id", colMod.OCO_Id,
                                            "OCO_OCC_Id", colMod.OCO_OCC_Id,
                                            "OCO_OCS_Id", colMod.OCO_OCS_Id,
                                            "OCO_Width", colMod.OCO_Width,
                                            "OCO_Order", colMod.OCO_Order
                                            );
                        break;

                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_ocs_delete_column",
                                            "OFF_Id", colMod.OFF_Id,
                                            "OCO_Id", colMod.OCO_Id
                                            );

                        // Clears the id after removal so the entry no longer carries the deleted
                        // row's key.
                        colMod.OCO_Id = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one column entry from separate values instead of from a model. Unlike Save, the
        /// scalar goes through Util.CheckForNullInteger rather than a direct cast.
        /// </summary>
        public int SaveColumnOld(int OFF_Id, int OCO_Id, int OCO_OCC_Id, int OCO_OCS_Id, int OCO_Order, int OCO_Width)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ocs_save_column",
                                "OFF_Id", OFF_Id,
                                "OCO_Id", OCO_Id,
                                "OCO_OCC_Id", OCO_OCC_Id,
                                "OCO_OCS_Id", OCO_OCS_Id,
                                "OCO_Order", OCO_Order,
                                "OCO_Width", OCO_Width));
        }
    }
}
