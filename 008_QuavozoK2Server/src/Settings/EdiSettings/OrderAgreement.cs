/*
 * Reads and writes order agreements and their many per-agreement child settings through stored
 * procedures on the inherited DatabaseAccess helpers, each call carrying OFF_Id. GetSingle is the
 * heavy path: one procedure returns the agreement row followed by 22 child tables. These are fed,
 * by fixed position, into the model's Add methods. Save sends the header fields and stores the
 * returned id, while each child kind has its own Save method that writes one item through its own
 * procedure. Child items carry their own agreement id field, which nothing here fills from Save's
 * result, so a new agreement's header has to be saved before its children.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    public class OrderAgreement : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates an unsaved agreement with only OFF_Id set and no database call.
        /// </summary>
        public Model.OrderAgreement GetNew(int OFF_Id)
        {
            Model.OrderAgreement mod = new Model.OrderAgreement();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public bool SetActive(int OFF_Id, int OAG_Id, bool OAG_Active)
        {
            return ExecuteNonQuery("k2_oag_set_active",
                "OFF_Id", OFF_Id,
                "OAG_Id", OAG_Id,
                "OAG_Active", OAG_Active);
        }

        public bool CheckDelete(int OFF_Id, int OAG_Id)
        {
            // Returns true only when the converted scalar equals 0; any other value, such as 1,
            // blocks deletion.
            return Util.CheckForNullInteger(ExecuteScalar("k2_oag_check_delete", "OFF_Id", OFF_Id, "OAG_Id", OAG_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int OAG_Id)
        {
            return ExecuteNonQuery("k2_oag_delete", "OFF_Id", OFF_Id, "OAG_Id", OAG_Id);
        }

        /// <summary>
        /// The generic itemId is sent as OAG_Id, and up is passed through unchanged as the
        /// procedure's Up parameter.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return ExecuteNonQuery("k2_oag_change_order",
                "OFF_Id", OFF_Id,
                "OAG_Id", itemId,
                "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_oag_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        /// <summary>
        /// Search results come from the first table only, through LoadAsSearchResult; the child
        /// lists are filled only by GetSingle.
        /// </summary>
        public List<Model.OrderAgreement> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_oag_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        private List<Model.OrderAgreement> FillModelList(DataSet ds)
        {
            List<Model.OrderAgreement> models = new List<Model.OrderAgreement>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.OrderAgreement m = new Model.OrderAgreement();
                m.LoadAsSearchResult(dr);
                models.Add(m);
            }

            return models;
        }

        /// <summary>
        /// The POT_Id parameter is sent as the agreement id OAG_Id. The result set is read by
        /// position: table 0 is the agreement row, and tables 1 to 22 hold child rows. The
        /// procedure must therefore return all 23 tables in this order, even for id 0; otherwise an
        /// indexer throws or rows reach the wrong Add method.
        /// </summary>
        public Model.OrderAgreement GetSingle(int OFF_Id, int POT_Id)
        {
            DataSet ds = ExecuteDataSet("k2_oag_get_single", "OFF_Id", OFF_Id, "OAG_Id", POT_Id);
            Model.OrderAgreement mod = new Model.OrderAgreement();

            // Id 0 skips table 0 and sets only OFF_Id. A non-zero id with no row in table 0 makes
            // Rows[0] throw.
            if (POT_Id == 0)
            { mod.OFF_Id = OFF_Id; }
            else
            { mod.Load(ds.Tables[0].Rows[0]); }


            // Child tables are read for a new agreement too, so a model for id 0 gets whatever
            // child rows the procedure returns for it.
            foreach (DataRow dr2 in ds.Tables[1].Rows)
                mod.AddAddServiceType(dr2);

            foreach (DataRow dr3 in ds.Tables[2].Rows)
                mod.AddAttachmentFileType(dr3);

            foreach (DataRow dr4 in ds.Tables[3].Rows)
                mod.AddCapacityType(dr4);

            foreach (DataRow dr5 in ds.Tables[4].Rows)
                mod.AddCustomerReference(dr5);

            foreach (DataRow dr6 in ds.Tables[5].Rows)
                mod.AddDamageType(dr6);

            foreach (DataRow dr7 in ds.Tables[6].Rows)
                mod.AddDeliveryOption(dr7);

            foreach (DataRow dr8 in ds.Tables[7].Rows)
                mod.AddExpenseType(dr8);

            // Table 8 holds hubs; the loop variable names skip a number here, which has no effect
            // on which table feeds which Add method.
            foreach (DataRow dr10 in ds.Tables[8].Rows)
                mod.AddHub(dr10);

            foreach (DataRow dr11 in ds.Tables[9].Rows)
                mod.AddNotificationType(dr11);

            foreach (DataRow dr12 in ds.Tables[10].Rows)
                mod.AddPodType(dr12);

            foreach (DataRow dr13 in ds.Tables[11].Rows)
                mod.AddPriceItem(dr13);

            foreach (DataRow dr14 in ds.Tables[12].Rows)
                mod.AddProduct(dr14);

            foreach (DataRow dr15 in ds.Tables[13].Rows)
                mod.AddRegion(dr15);

            foreach (DataRow dr16 in ds.Tables[14].Rows)
                mod.AddServiceType(dr16);

            foreach (DataRow dr17 in ds.Tables[15].Rows)
                mod.AddStatus(dr17);

            foreach (DataRow dr18 in ds.Tables[16].Rows)
                mod.AddTrail(dr18);

            foreach (DataRow dr19 in ds.Tables[17].Rows)
                mod.AddVehicleType(dr19);

            foreach (DataRow dr20 in ds.Tables[18].Rows)
                mod.AddZipCode(dr20);

            // Tables 19 to 22 feed queries, scan types, time failures and material sites. A
            // further child kind needs a table appended after index 22 in the procedure's output
            // and a matching loop here.
            foreach (DataRow dr21 in ds.Tables[19].Rows)
                mod.AddQuery(dr21);

            foreach (DataRow dr22 in ds.Tables[20].Rows)
                mod.AddScanType(dr22);

            foreach (DataRow dr23 in ds.Tables[21].Rows)
                mod.AddTimeFailure(dr23);

            foreach (DataRow dr24 in ds.Tables[22].Rows)
                mod.AddMaterialSite(dr24);

            return mod;
        }

        public void Save(Model.OrderAgreement mod)
        {
            // Sends all header fields in one call and unboxes the int scalar back into OAG_Id, so
            // the model then holds the id that child items reference. A null or non-int scalar
            // makes the cast throw.
            mod.OAG_Id = (int)ExecuteScalar("k2_oag_save",
                 "OFF_Id", mod.OFF_Id,
                 "OAG_Id", mod.OAG_Id,
                 "OAG_PLI_Id", mod.OAG_PLI_Id,
                 "OAG_PCC_Id", mod.OAG_PCC_Id,
                 "OAG_OFF_Id_Resource", mod.OAG_OFF_Id_Resource,
                 "OAG_POT_Id_PartialPackages", mod.OAG_POT_Id_PartialPackages,
                 "OAG_VHC_Id", mod.OAG_VHC_Id,
                 "OAG_EMP_Id", mod.OAG_EMP_Id,
                 "OAG_SCO_Id", mod.OAG_SCO_Id,
                 "OAG_PCA_Id", mod.OAG_PCA_Id,
                 "OAG_PIE_Id", mod.OAG_PIE_Id,
                 "OAG_ExtraDaysOrderDate", mod.OAG_ExtraDaysOrderDate,
                 "OAG_ExtraDaysPickupDate", mod.OAG_ExtraDaysPickupDate,
                 "OAG_ExtraDaysDeliveryDate", mod.OAG_ExtraDaysDeliveryDate,
                 "OAG_SetDateByNextOpeningHoursExtraDays", mod.OAG_SetDateByNextOpeningHoursExtraDays,
                 "OAG_Code", mod.OAG_Code,
                 "OAG_Name", mod.OAG_Name,
                 "OAG_Descr", mod.OAG_Descr,
                 "OAG_CustomerCodeSender", mod.OAG_CustomerCodeSender,
                 "OAG_CustomerCodeReceiver", mod.OAG_CustomerCodeReceiver,
                 "OAG_AutoCreateFreightBillNumbers", mod.OAG_AutoCreateFreightBillNumbers,
                 "OAG_AutoCreatePackageIds", mod.OAG_AutoCreatePackageIds,
                 "OAG_Validate", mod.OAG_Validate,
                 "OAG_OverrideCustomerPriceList", mod.OAG_OverrideCustomerPriceList,
                 "OAG_PickupDateAsOrderDate", mod.OAG_PickupDateAsOrderDate,
                 "OAG_DeliveryDateAsOrderDate", mod.OAG_DeliveryDateAsOrderDate,
                 "OAG_ConvertToUpperCase", mod.OAG_ConvertToUpperCase,
                 "OAG_NoAutoDispatch", mod.OAG_NoAutoDispatch,
                 "OAG_NoSpawn", mod.OAG_NoSpawn,
                 "OAG_CopyCustomerCodeToPurchaser", mod.OAG_CopyCustomerCodeToPurchaser,
                 "OAG_TrashRevokedOrders", mod.OAG_TrashRevokedOrders,
                 "OAG_HandleMissedOrders", mod.OAG_HandleMissedOrders,
                 "OAG_UseInternalMessageAsSendersInstruction", mod.OAG_UseInternalMessageAsSendersInstruction,
                 "OAG_UseHubAddressAsAddress", mod.OAG_UseHubAddressAsAddress,
                 "OAG_UseCalculatedDimensions", mod.OAG_UseCalculatedDimensions,
                 "OAG_ValidOrder", mod.OAG_ValidOrder,
                 "OAG_ReadyForInvoicing", mod.OAG_ReadyForInvoicing,
                 "OAG_NotToBeInvoiced", mod.OAG_NotToBeInvoiced,
                 "OAG_NotToBeCredited", mod.OAG_NotToBeCredited,
                 "OAG_HideUntilScanned", mod.OAG_HideUntilScanned,
                 "OAG_ResetOrderDateOnFirstScan", mod.OAG_ResetOrderDateOnFirstScan,
                 "OAG_ConsolidateOnInscan", mod.OAG_ConsolidateOnInscan,
                 "OAG_NoFuelExtra", mod.OAG_NoFuelExtra,
                 "OAG_NoCurrencyExtra", mod.OAG_NoCurrencyExtra,
                 "OAG_CreateNewCustomer", mod.OAG_CreateNewCustomer,
                 "OAG_OnlyExportAffectedShipment", mod.OAG_OnlyExportAffectedShipment,
                 "OAG_ConnectUnknownAttachments", mod.OAG_ConnectUnknownAttachments,
                 "OAG_ConnectUnknownPackageScans", mod.OAG_ConnectUnknownPackageScans,
                 "OAG_ConnectUnknownPackageWeightCorrections", mod.OAG_ConnectUnknownPackageWeightCorrections,
                 "OAG_NextWorkingDay", mod.OAG_NextWorkingDay,
                 "OAG_NextWorkingDayPickupDate", mod.OAG_NextWorkingDayPickupDate,
                 "OAG_NextWorkingDayDeliveryDate", mod.OAG_NextWorkingDayDeliveryDate,
                 "OAG_NextWorkingDayExtraDays", mod.OAG_NextWorkingDayExtraDays,
                 "OAG_HandleEdifactSpecialCharacters", mod.OAG_HandleEdifactSpecialCharacters,
                 "OAG_ConvertTimesFromUTC", mod.OAG_ConvertTimesFromUTC,
                 "OAG_ConvertTimesToUTC", mod.OAG_ConvertTimesToUTC,
                 "OAG_SetTimeByOpeningHours", mod.OAG_SetTimeByOpeningHours,
                 "OAG_SetDateByNextOpeningHours", mod.OAG_SetDateByNextOpeningHours,
                 "OAG_SetDeliveryStatusOnFirstArrivalScan", mod.OAG_SetDeliveryStatusOnFirstArrivalScan,
                 "OAG_NoTerminalEDI", mod.OAG_NoTerminalEDI,
                 "OAG_NoUpdateOriginalValuesPackageWeightCorrections", mod.OAG_NoUpdateOriginalValuesPackageWeightCorrections,
                 "OAG_UpdateShipmentStatusSubcontractorMissing", mod.OAG_UpdateShipmentStatusSubcontractorMissing,
                 "OAG_UseShipmentServiceTypeAsServiceType", mod.OAG_UseShipmentServiceTypeAsServiceType,
                 "OAG_RequireAddressUpdate", mod.OAG_RequireAddressUpdate,
                 "OAG_IncludeDeliveredPackageWeightCorrections", mod.OAG_IncludeDeliveredPackageWeightCorrections,
                 "OAG_GetMessageCounters", mod.OAG_GetMessageCounters
                 );
        }

        #region OAA

        /// <summary>
        /// Saves one OrderAgreementAddServiceType item: its agreement id, PAT_Id, code and Default
        /// flag. No row id of its own is sent, and the helper's bool result is returned as is.
        /// </summary>
        public bool SaveOrderAgreementAddServiceType(Model.OrderAgreementAddServiceType itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_add_service_type",
                "OFF_Id", itm.OFF_Id,
                "OAA_OAG_Id", itm.OAA_OAG_Id,
                "OAA_PAT_Id", itm.OAA_PAT_Id,
                "OAA_Code", itm.OAA_Code,
                "OAA_Default", itm.OAA_Default);
        }



        #endregion

        #region OAF

        /// <summary>
        /// Attachment file types send FFT_Id, REP_Id and ECF_Id, plus flags for naming the file by
        /// freight bill number or by external id, NoExport, CreatePod and Default. No OAF row id is
        /// passed.
        /// </summary>
        public bool SaveOrderAgreementAttachmentFileType(Model.OrderAgreementAttachmentFileType itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_attachment_file_type",
                "OFF_Id", itm.OFF_Id,
                "OAF_OAG_Id", itm.OAF_OAG_Id,
                "OAF_FFT_Id", itm.OAF_FFT_Id,
                "OAF_REP_Id", itm.OAF_REP_Id,
                "OAF_ECF_Id", itm.OAF_ECF_Id,
                "OAF_FreightBillNumberAsFileName", itm.OAF_FreightBillNumberAsFileName,
                "OAF_ExternalIdAsFileName", itm.OAF_ExternalIdAsFileName,
                "OAF_NoExport", itm.OAF_NoExport,
                "OAF_CreatePod", itm.OAF_CreatePod,
                "OAF_Default", itm.OAF_Default);
        }

        #endregion

        #region OAC

        /// <summary>
        /// Same shape as most child saves: agreement id, the referenced CAT_Id, a code and the
        /// Default flag.
        /// </summary>
        public bool SaveOrderAgreementCapacityType(Model.OrderAgreementCapacityType itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_capacity_type",
                "OFF_Id", itm.OFF_Id,
                "OAC_OAG_Id", itm.OAC_OAG_Id,
                "OAC_CAT_Id", itm.OAC_CAT_Id,
                "OAC_Code", itm.OAC_Code,
                "OAC_Default", itm.OAC_Default);
        }

        #endregion

        #region OCE

        /// <summary>
        /// Uses the OCE prefix rather than an OA one, matching the model's property names; sends
        /// CRE_Id, code and Default with the agreement id.
        /// </summary>
        public bool SaveOrderAgreementCustomerReference(Model.OrderAgreementCustomerReference itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_customer_reference",
                "OFF_Id", itm.OFF_Id,
                "OCE_OAG_Id", itm.OCE_OAG_Id,
                "OCE_CRE_Id", itm.OCE_CRE_Id,
                "OCE_Code", itm.OCE_Code,
                "OCE_Default", itm.OCE_Default);
        }

        #endregion

        #region OAM

        public bool SaveOrderAgreementDamageType(Model.OrderAgreementDamageType itm)
        {
            // Damage types add a NoExport flag to the usual referenced id, code and Default.
            return ExecuteNonQuery("k2_oag_save_order_agreement_damage_type",
                "OFF_Id", itm.OFF_Id,
                "OAM_OAG_Id", itm.OAM_OAG_Id,
                "OAM_DAT_Id", itm.OAM_DAT_Id,
                "OAM_Code", itm.OAM_Code,
                "OAM_NoExport", itm.OAM_NoExport,
                "OAM_Default", itm.OAM_Default);
        }

        #endregion

        #region OAL

        /// <summary>
        /// GetSingle fills these from the last table, index 22, although this save sits among the
        /// others; it sends MAS_Id, code and Default.
        /// </summary>
        public bool SaveOrderAgreementMaterialSite(Model.OrderAgreementMaterialSite itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_material_site",
                "OFF_Id", itm.OFF_Id,
                "OAL_OAG_Id", itm.OAL_OAG_Id,
                "OAL_MAS_Id", itm.OAL_MAS_Id,
                "OAL_Code", itm.OAL_Code,
                "OAL_Default", itm.OAL_Default);
        }

        #endregion

        #region OAO

        /// <summary>
        /// Delivery options are stored by DEO_Id with a code and Default flag, keyed only by
        /// agreement and referenced id.
        /// </summary>
        public bool SaveOrderAgreementDeliveryOption(Model.OrderAgreementDeliveryOption itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_delivery_option",
                "OFF_Id", itm.OFF_Id,
                "OAO_OAG_Id", itm.OAO_OAG_Id,
                "OAO_DEO_Id", itm.OAO_DEO_Id,
                "OAO_Code", itm.OAO_Code,
                "OAO_Default", itm.OAO_Default);
        }

        #endregion

        #region OAE

        /// <summary>
        /// Expense types are stored by PET_Id with a code and Default flag; GetSingle reads them
        /// from table 7.
        /// </summary>
        public bool SaveOrderAgreementExpenseType(Model.OrderAgreementExpenseType itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_expense_type",
                "OFF_Id", itm.OFF_Id,
                "OAE_OAG_Id", itm.OAE_OAG_Id,
                "OAE_PET_Id", itm.OAE_PET_Id,
                "OAE_Code", itm.OAE_Code,
                "OAE_Default", itm.OAE_Default);
        }

        #endregion

        #region OAH

        /// <summary>
        /// Hubs are stored by HUB_Id with a code and Default flag; GetSingle reads them from table
        /// 8.
        /// </summary>
        public bool SaveOrderAgreementHub(Model.OrderAgreementHub itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_hub",
                "OFF_Id", itm.OFF_Id,
                "OAH_OAG_Id", itm.OAH_OAG_Id,
                "OAH_HUB_Id", itm.OAH_HUB_Id,
                "OAH_Code", itm.OAH_Code,
                "OAH_Default", itm.OAH_Default);
        }

        #endregion

        #region OAN

        public bool SaveOrderAgreementNotificationType(Model.OrderAgreementNotificationType itm)
        {
            // Notification types are stored by NOT_Id with a code and Default flag.
            return ExecuteNonQuery("k2_oag_save_order_agreement_notification_type",
                "OFF_Id", itm.OFF_Id,
                "OAN_OAG_Id", itm.OAN_OAG_Id,
                "OAN_NOT_Id", itm.OAN_NOT_Id,
                "OAN_Code", itm.OAN_Code,
                "OAN_Default", itm.OAN_Default);
        }

        #endregion

        #region OAD

        /// <summary>
        /// One of the few child saves that also sends its own row id, OAD_Id. It passes POT_Id,
        /// STS_Id_NoImport, ECF_Id, REP_Id, a code and sub-code, a description, and the NoExport,
        /// CreatePodUnknown-package and Default flags.
        /// </summary>
        public bool SaveOrderAgreementPodType(Model.OrderAgreementPodType mod)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_proof_of_delivery_type",
                "OFF_Id", mod.OFF_Id,
                "OAD_Id", mod.OAD_Id,
                "OAD_OAG_Id", mod.OAD_OAG_Id,
                "OAD_POT_Id", mod.OAD_POT_Id,
                "OAD_STS_Id_NoImport", mod.OAD_STS_Id_NoImport,
                "OAD_ECF_Id", mod.OAD_ECF_Id,
                "OAD_REP_Id", mod.OAD_REP_Id,
                "OAD_Code", mod.OAD_Code,
                "OAD_SubCode", mod.OAD_SubCode,
                "OAD_Descr", mod.OAD_Descr,
                "OAD_NoExport", mod.OAD_NoExport,
                "OAD_CreateUnknownPackagePod", mod.OAD_CreateUnknownPackagePod,
                "OAD_Default", mod.OAD_Default);
        }

        #endregion

        #region OAI

        /// <summary>
        /// Price items carry a PCC_Id and a match code, with NoExport, ExportNew, ExportUpdate,
        /// ExportImported and Default flags. No OAI row id is sent.
        /// </summary>
        public bool SaveOrderAgreementPriceItem(Model.OrderAgreementPriceItem itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_price_item",
                "OFF_Id", itm.OFF_Id,
                "OAI_OAG_Id", itm.OAI_OAG_Id,
                "OAI_PCC_Id", itm.OAI_PCC_Id,
                "OAI_Code", itm.OAI_Code,
                "OAI_NoExport", itm.OAI_NoExport,
                "OAI_ExportNew", itm.OAI_ExportNew,
                "OAI_ExportUpdate", itm.OAI_ExportUpdate,
                "OAI_ExportImported", itm.OAI_ExportImported,
                "OAI_MatchCode", itm.OAI_MatchCode,
                "OAI_Default", itm.OAI_Default);
        }

        #endregion

        #region OAP

        /// <summary>
        /// Products are stored by PRO_Id with a code and Default flag; GetSingle reads them from
        /// table 12.
        /// </summary>
        public bool SaveOrderAgreementProduct(Model.OrderAgreementProduct itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_product",
                "OFF_Id", itm.OFF_Id,
                "OAP_OAG_Id", itm.OAP_OAG_Id,
                "OAP_PRO_Id", itm.OAP_PRO_Id,
                "OAP_Code", itm.OAP_Code,
                "OAP_Default", itm.OAP_Default);
        }

        #endregion

        #region OAR

        /// <summary>
        /// Regions are stored by REG_Id with a code and Default flag; GetSingle reads them from
        /// table 13.
        /// </summary>
        public bool SaveOrderAgreementRegion(Model.OrderAgreementRegion itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_region",
                "OFF_Id", itm.OFF_Id,
                "OAR_OAG_Id", itm.OAR_OAG_Id,
                "OAR_REG_Id", itm.OAR_REG_Id,
                "OAR_Code", itm.OAR_Code,
                "OAR_Default", itm.OAR_Default);
        }

        #endregion

        #region OAS

        public bool SaveOrderAgreementServiceType(Model.OrderAgreementServiceType mod)
        {
            // Sends its own OAS_Id along with the agreement id, PST_Id, code, NoExport and
            // Default, so the procedure can address an existing row directly.
            return ExecuteNonQuery("k2_oag_save_order_agreement_service_type",
                "OFF_Id", mod.OFF_Id,
                "OAS_Id", mod.OAS_Id,
                "OAS_OAG_Id", mod.OAS_OAG_Id,
                "OAS_PST_Id", mod.OAS_PST_Id,
                "OAS_Code", mod.OAS_Code,
                "OAS_NoExport", mod.OAS_NoExport,
                "OAS_Default", mod.OAS_Default);
        }

        #endregion

        #region OAT

        public bool SaveOrderAgreementStatus(Model.OrderAgreementStatus itm)
        {
            // Statuses also send their own OAT_Id. Besides code and Default, they pass NoExport,
            // NoImport and OnlyExportOrderStatus.
            return ExecuteNonQuery("k2_oag_save_order_agreement_status",
                "OFF_Id", itm.OFF_Id,
                "OAT_Id", itm.OAT_Id,
                "OAT_OAG_Id", itm.OAT_OAG_Id,
                "OAT_STS_Id", itm.OAT_STS_Id,
                "OAT_Code", itm.OAT_Code,
                "OAT_NoExport", itm.OAT_NoExport,
                "OAT_NoImport", itm.OAT_NoImport,
                "OAT_OnlyExportOrderStatus", itm.OAT_OnlyExportOrderStatus,
                "OAT_Default", itm.OAT_Default);
        }

        #endregion

        #region OAU

        /// <summary>
        /// Trails are stored by TRA_Id with a code and Default flag; GetSingle reads them from
        /// table 16.
        /// </summary>
        public bool SaveOrderAgreementTrail(Model.OrderAgreementTrail itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_trail",
                "OFF_Id", itm.OFF_Id,
                "OAU_OAG_Id", itm.OAU_OAG_Id,
                "OAU_TRA_Id", itm.OAU_TRA_Id,
                "OAU_Code", itm.OAU_Code,
                "OAU_Default", itm.OAU_Default);
        }

        #endregion

        #region OAV

        public bool SaveOrderAgreementVehicleType(Model.OrderAgreementVehicleType itm)
        {
            // Vehicle types send their own OAV_Id along with PVT_Id, code and Default.
            return ExecuteNonQuery("k2_oag_save_order_agreement_vehicle_type",
                "OFF_Id", itm.OFF_Id,
                "OAV_Id", itm.OAV_Id,
                "OAV_OAG_Id", itm.OAV_OAG_Id,
                "OAV_PVT_Id", itm.OAV_PVT_Id,
                "OAV_Code", itm.OAV_Code,
                "OAV_Default", itm.OAV_Default);
        }

        #endregion

        #region OAZ

        /// <summary>
        /// Unlike the other child saves, there is no code, Default or referenced id: it pairs
        /// OAZ_ZipCodeEDI with OAZ_ZipCodeK2 for the agreement.
        /// </summary>
        public bool SaveOrderAgreementZipCode(Model.OrderAgreementZipCode itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_zip_code",
                "OFF_Id", itm.OFF_Id,
                "OAZ_OAG_Id", itm.OAZ_OAG_Id,
                "OAZ_ZipCodeEDI", itm.OAZ_ZipCodeEDI,
                "OAZ_ZipCodeK2", itm.OAZ_ZipCodeK2);
        }

        #endregion

        #region OAQ

        /// <summary>
        /// Takes an OrderAgreementQuerySet and sends QUS_Id, code, Default and NoExport; GetSingle
        /// reads these rows from table 19.
        /// </summary>
        public bool SaveOrderAgreementQuery(Model.OrderAgreementQuerySet itm)
        {
            return ExecuteNonQuery("k2_oag_save_order_agreement_query",
                "OFF_Id", itm.OFF_Id,
                "OAQ_OAG_Id", itm.OAQ_OAG_Id,
                "OAQ_QUS_Id", itm.OAQ_QUS_Id,
                "OAQ_Code", itm.OAQ_Code,
                "OAQ_Default", itm.OAQ_Default,
                "OAQ_NoExport", itm.OAQ_NoExport);
        }

        #endregion

        #region OAY

        public bool SaveOrderAgreementScanType(Model.OrderAgreementScanType itm)
        {
            // There is no code or Default here. The item sends HubOnly, NoHubOnly and NoExport,
            // plus Use, a model property without the OAY prefix that is passed under the parameter
            // name Use.
            return ExecuteNonQuery("k2_oag_save_order_agreement_scan_type",
                "OFF_Id", itm.OFF_Id,
                "OAY_OAG_Id", itm.OAY_OAG_Id,
                "OAY_PSY_Id", itm.OAY_PSY_Id,
                "OAY_HubOnly", itm.OAY_HubOnly,
                "OAY_NoHubOnly", itm.OAY_NoHubOnly,
                "OAY_NoExport", itm.OAY_NoExport,
                "Use", itm.Use);
        }

        #endregion

        #region OTF

        public bool SaveOrderAgreementTimeFailure(Model.OrderAgreementTimeFailure itm)
        {
            // Uses the OTF prefix; sends TFR_Id, code and Default, and GetSingle reads these rows
            // from table 21.
            return ExecuteNonQuery("k2_oag_save_order_agreement_time_failure",
                "OFF_Id", itm.OFF_Id,
                "OTF_OAG_Id", itm.OTF_OAG_Id,
                "OTF_TFR_Id", itm.OTF_TFR_Id,
                "OTF_Code", itm.OTF_Code,
                "OTF_Default", itm.OTF_Default);
        }

        #endregion
    }
}
