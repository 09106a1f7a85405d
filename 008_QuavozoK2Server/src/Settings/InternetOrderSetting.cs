/*
 * Reads and writes one office's internet-order setting records through stored procedures, turning
 * their result sets into Model.InternetOrderSetting objects and their three child collections.
 * Every call passes OFF_Id first, and each parameter array lists names and values in alternating
 * pairs. GetSingle builds one full model from four result sets, and Search builds a list of
 * lighter search-result models from one. Save writes the header record first and takes back the id
 * the procedure returns. It then stamps that id on every search column, element-active and
 * extra-menu child before saving or deleting each one according to its SaveAction.
 */
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// The model type has the same simple name as this class, so it is always written fully
    /// qualified here; inside this namespace the short name would resolve to this server class
    /// instead.
    /// </summary>
    public class InternetOrderSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved model without touching the database, setting only OFF_Id; IOS_Id stays
        /// at the int default of 0, which GetSingle and Save treat as a record that does not exist
        /// yet.
        /// </summary>
        public Quavozo.K2.Model.InternetOrderSetting GetNew(int OFF_Id)
        {
            return new Quavozo.K2.Model.InternetOrderSetting()
            {
                OFF_Id = OFF_Id,
            };
        }

        public List<Quavozo.K2.Model.InternetOrderSetting> SetDefault(int OFF_Id, int IOS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ios_set_default", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });

            return new List<Quavozo.K2.Model.InternetOrderSetting>();
        }

        #region public methods

        /// <summary>
        /// The flag is forwarded unchanged as IOS_Active, and the returned bool is whatever
        /// ExecuteNonQuery reports for the procedure call.
        /// </summary>
        public bool SetActive(int OFF_Id, int IOS_Id, bool IOS_Active)
        {
            return ExecuteNonQuery("k2_ios_set_active", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id, "IOS_Active", IOS_Active });
        }

        public bool CheckDelete(int OFF_Id, int IOS_Id)
        {
            // The procedure's scalar is converted to an integer and compared with 0, so a delete
            // is allowed only when it yields exactly 0; for example 3 gives false and 0 gives
            // true.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ios_check_delete", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int IOS_Id)
        {
            return ExecuteNonQuery("k2_ios_delete", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });
        }

        /// <summary>
        /// Moves one record a single step in the office's ordering, with Up choosing the direction;
        /// the reordering itself is done by the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int IOS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ios_change_order", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id, "Up", Up });
        }

        /// <summary>
        /// Reorders all of the office's records at once rather than moving one record, and the
        /// falling flag is forwarded as the Falling parameter.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ios_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
        /// <summary>
        /// With activeOnly passed through to the procedure, the filtering happens in the database;
        /// this method only maps the rows.
        /// </summary>
        public List<Quavozo.K2.Model.InternetOrderSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ios_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

            return FillModelList(ds);
        }
        /// <summary>
        /// Reads only the first table of the DataSet and makes one model per row through
        /// LoadAsSearchResult, so an empty table yields an empty list rather than null.
        /// </summary>
        private List<Quavozo.K2.Model.InternetOrderSetting> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.InternetOrderSetting> list = new List<Quavozo.K2.Model.InternetOrderSetting>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.InternetOrderSetting mod = new Quavozo.K2.Model.InternetOrderSetting();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }

            return list;
        }

        /// <summary>
        /// Expects the procedure to return four result sets in a fixed order: the header row, then
        /// search-column settings, element-active rows and extra menus; the loops below index them
        /// as tables 0 to 3.
        /// </summary>
        public Quavozo.K2.Model.InternetOrderSetting GetSingle(int OFF_Id, int IOS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ios_get_single", new object[] { "OFF_Id", OFF_Id, "IOS_Id", IOS_Id });

            Quavozo.K2.Model.InternetOrderSetting mod = new Quavozo.K2.Model.InternetOrderSetting();
            // An id of 0 means a new record, so no header row is read and the model gets only
            // OFF_Id, as in GetNew.
            if (IOS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                // For any non-zero id, table 0 must hold at least one row; an empty table makes
                // the Rows[0] indexer throw instead of returning a blank model.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            // The child tables are read for new and existing records alike, so a new model can
            // still start out with child rows if the procedure returns any for id 0.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                InternetOrderSearchColumnControlSetting pgcs = new InternetOrderSearchColumnControlSetting();
                pgcs.Load(dr);
                mod.InternetOrderSearchColumnControlSettingsIncluded.Add(pgcs);
            }

            foreach (System.Data.DataRow dr in ds.Tables[2].Rows)
            {
                InternetOrderElementActive pglr = new InternetOrderElementActive();
                pglr.Load(dr);
                mod.InternetOrderElementActivesIncluded.Add(pglr);
            }

            foreach (System.Data.DataRow dr in ds.Tables[3].Rows)
            {
                InternetExtraMenu fkm = new InternetExtraMenu();
                fkm.Load(dr);
                mod.InternetExtraMenus.Add(fkm);
            }

            return mod;
        }

        /// <summary>
        /// Writes the header and then all three child collections in that order, because each child
        /// needs the header's id as its foreign key before it can be saved.
        /// </summary>
        public void Save(Quavozo.K2.Model.InternetOrderSetting mod)
        {
            // The scalar is unboxed straight to int, so the procedure must return an int value;
            // null or another numeric type throws here. Writing it back to mod.IOS_Id is what
            // gives a new record (IOS_Id 0) its real key before the children are stamped.
            mod.IOS_Id = (int)ExecuteScalar("k2_ios_save", new object[] {
                "OFF_Id", mod.OFF_Id, "IOS_Id", mod.IOS_Id,
                "IOS_ADS_Id", mod.IOS_ADS_Id, "IOS_WSS_Id", mod.IOS_WSS_Id, "IOS_StartupPageRefreshInterval", mod.IOS_StartupPageRefreshInterval,
                "IOS_DaysAvailableForSearch", mod.IOS_DaysAvailableForSearch, "IOS_MaxDepth", mod.IOS_MaxDepth, "IOS_MaxWidth", mod.IOS_MaxWidth, "IOS_MaxHeight", mod.IOS_MaxHeight,
                "IOS_Name", mod.IOS_Name, "IOS_Descr", mod.IOS_Descr, "IOS_WelcomeText", mod.IOS_WelcomeText,
                "IOS_EmailAddressOnCreation", mod.IOS_EmailAddressOnCreation, "IOS_OfficeNotificationOnCreation", mod.IOS_OfficeNotificationOnCreation, "IOS_ShowInvoicePaymentStatus", mod.IOS_ShowInvoicePaymentStatus, "IOS_ShowTerminalAddresses", mod.IOS_ShowTerminalAddresses,
                "IOS_ShowResource", mod.IOS_ShowResource, "IOS_ShowSecondaryResource", mod.IOS_ShowSecondaryResource,
                "IOS_ShowPrices", mod.IOS_ShowPrices, "IOS_ShowPriceRows", mod.IOS_ShowPriceRows, "IOS_ShowPriceIncludingTax", mod.IOS_ShowPriceIncludingTax, "IOS_ShowPriceIncludingFuelExtra", mod.IOS_ShowPriceIncludingFuelExtra, "IOS_ShowPriceIncludingCurrencyExtra", mod.IOS_ShowPriceIncludingCurrencyExtra,
                "IOS_AddAttachments", mod.IOS_AddAttachments, "IOS_DisablePackageTypeEditing", mod.IOS_DisablePackageTypeEditing, "IOS_ShowAttachments", mod.IOS_ShowAttachments, "IOS_ShowFreightBill", mod.IOS_ShowFreightBill, "IOS_ShowPackageLabel", mod.IOS_ShowPackageLabel, "IOS_EnableDownloadReports", mod.IOS_EnableDownloadReports,
                "IOS_ShowTimes", mod.IOS_ShowTimes, "IOS_ShowTTInformation", mod.IOS_ShowTTInformation, "IOS_ShowBlankLandingPage", mod.IOS_ShowBlankLandingPage, "IOS_ConvertToUpperCase", mod.IOS_ConvertToUpperCase, "IOS_ShowRouteSuggestions", mod.IOS_ShowRouteSuggestions,
                "IOS_ShowShipmentAddresses", mod.IOS_ShowShipmentAddresses, "IOS_ShowPackageDimensionsInCm", mod.IOS_ShowPackageDimensionsInCm,
                "IOS_CustomerAsSenderOnCreation", mod.IOS_CustomerAsSenderOnCreation, "IOS_MainPriceCheckOnCreation", mod.IOS_MainPriceCheckOnCreation,
                "IOS_GeneratePackageId", mod.IOS_GeneratePackageId, "IOS_GenerateFreightBillNumber", mod.IOS_GenerateFreightBillNumber,
                "IOS_CreatePackages", mod.IOS_CreatePackages, "IOS_CreatePackageRow", mod.IOS_CreatePackageRow,
                "IOS_CreateCustomerGenerateNumber", mod.IOS_CreateCustomerGenerateNumber, "IOS_CreateCustomerCopyNumberToCode", mod.IOS_CreateCustomerCopyNumberToCode,
                "IOS_AllowOrder", mod.IOS_AllowOrder, "IOS_AllowAssignResource", mod.IOS_AllowAssignResource, "IOS_AllowCalculatePrice", mod.IOS_AllowCalculatePrice,
                "IOS_AllowMultiOrder", mod.IOS_AllowMultiOrder, "IOS_AllowSearch", mod.IOS_AllowSearch, "IOS_AllowAddresses", mod.IOS_AllowAddresses, "IOS_AllowChangeOrder", mod.IOS_AllowChangeOrder,
                "IOS_AllowInvoices", mod.IOS_AllowInvoices, "IOS_AllowPOD", mod.IOS_AllowPOD, "IOS_AllowMap", mod.IOS_AllowMap, "IOS_AllowSettings", mod.IOS_AllowSettings, "IOS_AllowUsers", mod.IOS_AllowUsers,
                "IOS_AllowArrivingDeparting", mod.IOS_AllowArrivingDeparting,
                "IOS_ResourceAllowOrder", mod.IOS_ResourceAllowOrder, "IOS_ResourceAllowChangeOrder", mod.IOS_ResourceAllowChangeOrder, "IOS_ResourceAllowCreateCustomer", mod.IOS_ResourceAllowCreateCustomer, "IOS_ResourceAllowChangeCustomer", mod.IOS_ResourceAllowChangeCustomer,
                "IOS_ResourceAllowPOD", mod.IOS_ResourceAllowPOD, "IOS_ResourceAllowStatistics", mod.IOS_ResourceAllowStatistics, "IOS_ResourceAllowBills", mod.IOS_ResourceAllowBills, "IOS_ResourceAllowChangeStatus", mod.IOS_ResourceAllowChangeStatus, "IOS_ResourceAllowShipmentCheck", mod.IOS_ResourceAllowShipmentCheck, "IOS_ResourceAllowChangeMessage", mod.IOS_ResourceAllowChangeMessage,
                "IOS_ResourceAllowVehicle", mod.IOS_ResourceAllowVehicle, "IOS_ResourceAllowEmployee", mod.IOS_ResourceAllowEmployee, "IOS_ResourceAllowSearch", mod.IOS_ResourceAllowSearch, "IOS_ResourceAllowSearchAll", mod.IOS_ResourceAllowSearchAll,
                "IOS_ResourceAllowShowLog", mod.IOS_ResourceAllowShowLog, "IOS_ResourceAllowShowUnconfirmed", mod.IOS_ResourceAllowShowUnconfirmed, "IOS_ResourceShowOrderInfo", mod.IOS_ResourceShowOrderInfo,
                "IOS_TTShowMap", mod.IOS_TTShowMap, "IOS_TTShowScanningPosition", mod.IOS_TTShowScanningPosition, "IOS_TTShowPackages", mod.IOS_TTShowPackages, "IOS_TTShowWeight", mod.IOS_TTShowWeight,
                "IOS_TTShowVolume", mod.IOS_TTShowVolume, "IOS_TTShowETA", mod.IOS_TTShowETA, "IOS_TTShowAutomaticETA", mod.IOS_TTShowAutomaticETA, "IOS_TTShowResource", mod.IOS_TTShowResource,
                "IOS_TTShowTrackingLog", mod.IOS_TTShowTrackingLog, "IOS_TTShowLogoInsteadOfSender", mod.IOS_TTShowLogoInsteadOfSender, "IOS_TTShowPodSignature", mod.IOS_TTShowPodSignature, "IOS_TTEnableCollapseMode", mod.IOS_TTEnableCollapseMode, "IOS_TTHideReceiver", mod.IOS_TTHideReceiver,
                "IOS_TTShowNumberOfStops", mod.IOS_TTShowNumberOfStops, "IOS_TTShowTime", mod.IOS_TTShowTime, "IOS_TTShowLatestStatus", mod.IOS_TTShowLatestStatus, "IOS_TTShowFreightBill", mod.IOS_TTShowFreightBill, "IOS_TTShowDamages", mod.IOS_TTShowDamages, "IOS_TTActivateRatingComment", mod.IOS_TTActivateRatingComment, "IOS_TTActivateRating", mod.IOS_TTActivateRating,
                "IOS_PopupFreightBill", mod.IOS_PopupFreightBill, "IOS_PopupPackageLabel", mod.IOS_PopupPackageLabel, "IOS_ManualOrderDate", mod.IOS_ManualOrderDate, "IOS_SendConfirmationOnOrderCreate", mod.IOS_SendConfirmationOnOrderCreate, "IOS_SkipOrderPreview", mod.IOS_SkipOrderPreview, "IOS_CopyCustomerToReferenceCustomer", mod.IOS_CopyCustomerToReferenceCustomer, "IOS_EditCustomerProject", mod.IOS_EditCustomerProject,
                "IOS_PriceQueryShowPriceList", mod.IOS_PriceQueryShowPriceList, "IOS_PriceQueryShowServiceType", mod.IOS_PriceQueryShowServiceType, "IOS_PriceQueryShowVehicleType", mod.IOS_PriceQueryShowVehicleType, "IOS_PriceQueryShowPackages", mod.IOS_PriceQueryShowPackages, "IOS_PriceQueryShowWeight", mod.IOS_PriceQueryShowWeight, "IOS_PriceQueryShowVolume", mod.IOS_PriceQueryShowVolume, "IOS_PriceQueryShowArea", mod.IOS_PriceQueryShowArea, "IOS_PriceQueryShowLoadMeter", mod.IOS_PriceQueryShowLoadMeter,
                "IOS_PriceQueryShowExtraDimension1", mod.IOS_PriceQueryShowExtraDimension1, "IOS_PriceQueryShowExtraDimension2", mod.IOS_PriceQueryShowExtraDimension2, "IOS_PriceQueryShowExtraDimension3", mod.IOS_PriceQueryShowExtraDimension3, "IOS_PriceQueryShowExtraDimension4", mod.IOS_PriceQueryShowExtraDimension4, "IOS_PriceQueryShowExtraDimension5", mod.IOS_PriceQueryShowExtraDimension5, "IOS_PriceQueryShowLength", mod.IOS_PriceQueryShowLength, "IOS_PriceQueryShowWidth", mod.IOS_PriceQueryShowWidth, "IOS_PriceQueryShowHeight", mod.IOS_PriceQueryShowHeight, "IOS_PriceQueryShowDistance", mod.IOS_PriceQueryShowDistance, "IOS_PriceQueryShowDeliveryOptions", mod.IOS_PriceQueryShowDeliveryOptions, "IOS_PriceQueryShowZipCode", mod.IOS_PriceQueryShowZipCode, "IOS_PriceQueryShowCity", mod.IOS_PriceQueryShowCity, "IOS_PriceQueryShowCountry", mod.IOS_PriceQueryShowCountry,
                "IOS_EnableOrderChangeNotApproved", mod.IOS_EnableOrderChangeNotApproved, "IOS_EnableOrderChangeApproved", mod.IOS_EnableOrderChangeApproved, "IOS_EnableOrderChangeAssigned", mod.IOS_EnableOrderChangeAssigned, "IOS_EnableOrderChangeReadyForInvoicing", mod.IOS_EnableOrderChangeReadyForInvoicing, "IOS_EnableOrderRegisterBeforeDate", mod.IOS_EnableOrderRegisterBeforeDate, "IOS_LockServiceDates", mod.IOS_LockServiceDates,
                "IOS_EnableQuerySets", mod.IOS_EnableQuerySets, "IOS_EnablePreventOrder", mod.IOS_EnablePreventOrder
            });

            // Search-column settings are processed one by one in list order, and each save or
            // delete is a separate procedure call.
            foreach (InternetOrderSearchColumnControlSetting pcs in mod.InternetOrderSearchColumnControlSettingsIncluded)
            {
                // The foreign key is set on every child before the switch, including children
                // whose SaveAction leads to no database call.
                pcs.ISS_IOS_Id = mod.IOS_Id;
                // Only Save and Delete reach the database; any other action leaves the stored
                // row as it is.
                switch (pcs.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // The returned id replaces the child's ISS_Id, so a newly inserted child
                        // leaves this loop carrying its database key.
                        pcs.ISS_Id = (int)ExecuteScalar("k2_ios_save_iss", new object[] {
                            "OFF_Id", pcs.OFF_Id, "ISS_Id", pcs.ISS_Id, "ISS_ISC_Id", pcs.ISS_ISC_Id,
                            "ISS_IOS_Id", pcs.ISS_IOS_Id, "ISS_Order", pcs.ISS_Order
                        });
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_ios_delete_iss", new object[] { "OFF_Id", pcs.OFF_Id, "ISS_Id", pcs.ISS_Id });
                        // After the delete, the id is cleared to 0 so the in-memory object no
                        // longer carries the removed row's key.
                        pcs.ISS_Id = 0;
                        break;
                }
            }

            // Element-active rows follow the same pattern as the search columns: stamp IOA_IOS_Id,
            // then save or delete by SaveAction, with other actions writing nothing.
            foreach (InternetOrderElementActive pcs in mod.InternetOrderElementActivesIncluded)
            {
                pcs.IOA_IOS_Id = mod.IOS_Id;
                switch (pcs.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        // IOA_Mandatory is the only value written besides the keys and IOA_IOE_Id;
                        // the returned id becomes the row's IOA_Id.
                        pcs.IOA_Id = (int)ExecuteScalar("k2_ios_save_ioa", new object[] {
                            "OFF_Id", pcs.OFF_Id, "IOA_Id", pcs.IOA_Id, "IOA_IOE_Id", pcs.IOA_IOE_Id,
                            "IOA_IOS_Id", pcs.IOA_IOS_Id, "IOA_Mandatory", pcs.IOA_Mandatory
                        });
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_ios_delete_ioa", new object[] { "OFF_Id", pcs.OFF_Id, "IOA_Id", pcs.IOA_Id });
                        pcs.IOA_Id = 0;
                        break;
                }
            }

            // Extra menus are the last collection written and follow the same stamp-then-switch
            // pattern, saving name and URL for each Save entry.
            foreach (InternetExtraMenu ifm in mod.InternetExtraMenus)
            {
                ifm.IEM_IOS_Id = mod.IOS_Id;
                switch (ifm.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
                        ifm.IEM_Id = (int)ExecuteScalar("k2_ios_save_iem", new object[] {
                            "OFF_Id", ifm.OFF_Id, "IEM_Id", ifm.IEM_Id, "IEM_IOS_Id", ifm.IEM_IOS_Id,
                            "IEM_Name", ifm.IEM_Name, "IEM_Url", ifm.IEM_Url
                        });
                        break;
                    case ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_ios_delete_iem", new object[] { "OFF_Id", ifm.OFF_Id, "IEM_Id", ifm.IEM_Id });
                        // Clearing IEM_Id after the delete matches the other two collections,
                        // leaving a deleted menu with id 0 in memory.
                        ifm.IEM_Id = 0;
                        break;
                }
            }
        }
        #endregion
    }
}
