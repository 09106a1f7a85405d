/*
 * Wraps the stored procedures behind order settings and their order page layout for one office.
 * Each method passes its arguments to a named procedure as alternating name and value pairs
 * through the inherited DatabaseAccess helpers, and hands the result back with little or no
 * conversion. Reads come back as raw DataSets, so callers must know the table and column shape
 * each procedure produces. Every call carries OFF_Id, so all data is scoped to an office. The
 * layout methods form a hierarchy of tabs, rows and items: a parent's id is returned by its save
 * call and then passed into the child's save call.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Quavozo.K2.Server.Settings.OrderSettings
{
    /// <summary>
    /// Holds no state of its own; every call goes straight to the database, so instances can be
    /// created per request without setup beyond what DatabaseAccess needs.
    /// </summary>
    public class OrderSetting : DatabaseAccess
    {
        /// <summary>
        /// Save order settings
        /// </summary>
        /// <returns></returns>
        public DataSet Save(
            int  OFF_Id, 
            int  OSE_Id, 
            int  OSE_PIS_Id, 
            int  OSE_PGS_Id, 
            int  OSE_POS_Id, 
            int  OSE_DGS_Id, 
            int  OSE_FOC_Id_SelectPayerFrom, 
            int  OSE_FOC_Id_SelectPayerTo, 
            int  OSE_FOC_Id_SelectPayerOther, 
            int  OSE_FOC_Id_SelectPayerAutomatic, 
            int  OSE_FOC_Id_CopyDelivery, 
            int  OSE_PST_Id, 
            int  OSE_REG_Id, 
            int  OSE_TRA_Id, 
            int  OSE_ADS_Id_From, 
            int  OSE_ADS_Id_To, 
            int  OSE_ADS_Id_AddressList, 
            bool OSE_ApplyRules, 
            bool OSE_CopyPreviousCustomerCodes, 
            bool OSE_SaveAfterAllMajorStops, 
            bool OSE_KeepSendersReferenceDate, 
            bool OSE_KeepOrderDate, 
            bool OSE_CopySenderReferenceDateToOrderDate, 
            bool OSE_CopyOrderDateToAddresses, 
            bool OSE_CopySenderDateToOrderDate, 
            bool OSE_CopyReceiverDateToOrderDate, 
            bool OSE_SetTimeByOpeningHours, 
            bool OSE_SetDateByNextOpeningHours, 
            int  OSE_SetDateByNextOpeningHoursExtraDays, 
            bool OSE_SaveNewAddressesOnSave, 
            bool OSE_SearchOnFreightBillNumber, 
            bool OSE_SearchOnSenderReference, 
            bool OSE_SearchOnReceiverReference, 
            bool OSE_SearchOnLoadSingleResult, 
            bool OSE_ValidateOnCalculatedWeight, 
            bool OSE_AddressSearch, 
            bool OSE_AddressHistorySearch,
            bool OSE_AddressSkipCustomerCode,
            bool OSE_CalculateResourcePrices, 
            bool OSE_DeleteResourceWhenCopyOrder, 
            bool OSE_ResourceShowSecondary, 
            bool OSE_ResourceShowTrailer, 
            bool OSE_ResourceShowDirectDispatch, 
            bool OSE_ResourceShowShipmentPercentage, 
            bool OSE_ResourceShowCreditingUnitPercentage, 
            bool OSE_ResourceShowCreditingUnitResource, 
            bool OSE_ResourceMajorStopSecondary, 
            bool OSE_ResourceMajorStopShipmentPercentage, 
            bool OSE_ResourceMajorStopCreditingUnitPercentage, 
            bool OSE_ResourceMajorStopCreditingUnitResource, 
            bool OSE_CopyResourceToCreditUnits, 
            bool OSE_EditCustomerReference, 
            bool OSE_EditCustomerProject, 
            bool OSE_QuestionWhenChangingTimes,
            bool OSE_PropagateTimeChanges,
            bool OSE_LoadCustomerAsSender,
            bool OSE_LoadCustomerProjectAsSender,
            bool OSE_KeepCustomerReference,
            bool? OSE_ValidOrder, 
            bool? OSE_ReadyForInvoicing, 
            bool? OSE_NotToBeInvoiced, 
            bool? OSE_NotToBeCredited, 
            bool? OSE_IncludeInStatistics, 
            bool? OSE_HideUntilScanned,
            bool? OSE_ResetOrderDateOnScan, 
            bool? OSE_ConsolidateOnInScan, 
            bool? OSE_DoNotExpectPOD, 
            bool? OSE_NoEDIExportToTerminal,
            bool? OSE_KeepValidOrder, 
            bool? OSE_KeepReadyForInvoicing, 
            bool? OSE_KeepNotToBeInvoiced, 
            bool? OSE_KeepNotToBeCredited, 
            bool? OSE_KeepIncludeInStatistics, 
            bool? OSE_KeepHideUntilScanned,
            bool? OSE_KeepResetOrderDateOnScan, 
            bool? OSE_KeepConsolidateOnInScan, 
            bool? OSE_KeepDoNotExpectPOD, 
            bool? OSE_KeepNoEDIExportToTerminal,
            bool? OSE_KeepFreigtBill,
            bool? OSE_KeepSendersRef,
            bool? OSE_KeepReceiversRef, 
            bool? OSE_KeepGoodsType,
            bool? OSE_KeepRegion,
            bool? OSE_KeepTrail,
            bool? OSE_KeepExtraId1,
            bool? OSE_KeepExtraId2,
            bool? OSE_KeepExtraId3,
            bool? OSE_KeepExtraId4,
            bool? OSE_KeepExtraId5,
            bool OSE_KeepOrderDateWhenCopyOrder, 
            bool OSE_OverrideVehicleTypeWhenChangingVehicle,
            bool OSE_ForceManualResourcePriceIfManualPrice,
            bool OSE_ShowPriceCustomerCurrency,
            bool OSE_WarningVehicleExceedsCapacity,
            bool OSE_WarningMissingResource,
            bool OSE_WarningDuplicateFreightBill,
            bool OSE_ResourceMandatory,
            bool OSE_ExtraResourceMajorStop,
            bool OSE_TrailerMajorStop,
            bool OSE_LoadCustomerFromReferenceCustomer,
            int OSE_ExtraResourceRowsToShow,
            bool OSE_ShowCustomerCodeAddressFrom,
            bool OSE_ShowCustomerCodeAddressTo,
            bool OSE_AskToSaveChangedPrice,
            bool OSE_AutoFreightBillNumber,
            bool OSE_ForceNotToBeInvoicedIfZeroPrice,
            bool OSE_ApplyDefaultRegionToOrderPageFilter,
            string OSE_Name, 
            string OSE_Descr)
    {
            // Each string must match a parameter name of k2_ose_save exactly, and each name must
            // be followed by its value. Adding a setting therefore means adding a method parameter
            // and a name/value pair here, and the procedure must accept it. The int arguments
            // carry ids and counts, the plain bools carry fixed switches, and the bool? arguments
            // let a caller pass null as a third state. The saved result comes back as a DataSet
            // rather than a typed id, so the caller reads whatever the procedure selects.
            return ExecuteDataSet("k2_ose_save", 
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id, 
                "OSE_PIS_Id", OSE_PIS_Id, 
                "OSE_PGS_Id", OSE_PGS_Id, 
                "OSE_POS_Id", OSE_POS_Id, 
                "OSE_DGS_Id", OSE_DGS_Id, 
                "OSE_FOC_Id_SelectPayerFrom", OSE_FOC_Id_SelectPayerFrom, 
                "OSE_FOC_Id_SelectPayerTo", OSE_FOC_Id_SelectPayerTo, 
                "OSE_FOC_Id_SelectPayerOther", OSE_FOC_Id_SelectPayerOther, 
                "OSE_FOC_Id_SelectPayerAutomatic", OSE_FOC_Id_SelectPayerAutomatic, 
                "OSE_FOC_Id_CopyDelivery", OSE_FOC_Id_CopyDelivery, 
                "OSE_PST_Id", OSE_PST_Id, 
                "OSE_REG_Id", OSE_REG_Id, 
                "OSE_TRA_Id", OSE_TRA_Id, 
                "OSE_ADS_Id_From", OSE_ADS_Id_From, 
                "OSE_ADS_Id_To", OSE_ADS_Id_To, 
                "OSE_ADS_Id_AddressList", OSE_ADS_Id_AddressList, 
                "OSE_ApplyRules", OSE_ApplyRules, 
                "OSE_CopyPreviousCustomerCodes", OSE_CopyPreviousCustomerCodes, 
                "OSE_SaveAfterAllMajorStops", OSE_SaveAfterAllMajorStops, 
                "OSE_KeepSendersReferenceDate", OSE_KeepSendersReferenceDate, 
                "OSE_KeepOrderDate", OSE_KeepOrderDate, 
                "OSE_CopySenderReferenceDateToOrderDate", OSE_CopySenderReferenceDateToOrderDate, 
                "OSE_CopyOrderDateToAddresses", OSE_CopyOrderDateToAddresses, 
                "OSE_CopySenderDateToOrderDate", OSE_CopySenderDateToOrderDate, 
                "OSE_CopyReceiverDateToOrderDate", OSE_CopyReceiverDateToOrderDate, 
                "OSE_SetTimeByOpeningHours", OSE_SetTimeByOpeningHours,
                "OSE_SetDateByNextOpeningHours", OSE_SetDateByNextOpeningHours, 
                "OSE_SetDateByNextOpeningHoursExtraDays", OSE_SetDateByNextOpeningHoursExtraDays, 
                "OSE_SaveNewAddressesOnSave", OSE_SaveNewAddressesOnSave,
                "OSE_SearchOnFreightBillNumber", OSE_SearchOnFreightBillNumber, 
                "OSE_SearchOnSenderReference", OSE_SearchOnSenderReference, 
                "OSE_SearchOnReceiverReference", OSE_SearchOnReceiverReference, 
                "OSE_SearchOnLoadSingleResult", OSE_SearchOnLoadSingleResult, 
                "OSE_ValidateOnCalculatedWeight", OSE_ValidateOnCalculatedWeight, 
                "OSE_AddressSearch", OSE_AddressSearch,
                "OSE_AddressHistorySearch", OSE_AddressHistorySearch, 
                "OSE_AddressSkipCustomerCode", OSE_AddressSkipCustomerCode,
                "OSE_CalculateResourcePrices", OSE_CalculateResourcePrices,
                "OSE_DeleteResourceWhenCopyOrder", OSE_DeleteResourceWhenCopyOrder,
                "OSE_ResourceShowSecondary", OSE_ResourceShowSecondary,
                "OSE_ResourceShowTrailer", OSE_ResourceShowTrailer,
                "OSE_ResourceShowDirectDispatch", OSE_ResourceShowDirectDispatch,
                "OSE_ResourceShowShipmentPercentage", OSE_ResourceShowShipmentPercentage,
                "OSE_ResourceShowCreditingUnitPercentage", OSE_ResourceShowCreditingUnitPercentage,
                "OSE_ResourceShowCreditingUnitResource", OSE_ResourceShowCreditingUnitResource,
                "OSE_ResourceMajorStopSecondary", OSE_ResourceMajorStopSecondary,
                "OSE_ResourceMajorStopShipmentPercentage", OSE_ResourceMajorStopShipmentPercentage,
                "OSE_ResourceMajorStopCreditingUnitPercentage", OSE_ResourceMajorStopCreditingUnitPercentage,
                "OSE_ResourceMajorStopCreditingUnitResource", OSE_ResourceMajorStopCreditingUnitResource,
                "OSE_CopyResourceToCreditUnits", OSE_CopyResourceToCreditUnits,
                "OSE_EditCustomerReference", OSE_EditCustomerReference,
                "OSE_EditCustomerProject", OSE_EditCustomerProject,
                "OSE_QuestionWhenChangingTimes", OSE_QuestionWhenChangingTimes,
                "OSE_PropagateTimeChanges", OSE_PropagateTimeChanges,
                "OSE_LoadCustomerAsSender", OSE_LoadCustomerAsSender,
                "OSE_LoadCustomerProjectAsSender", OSE_LoadCustomerProjectAsSender,
                "OSE_KeepCustomerReference", OSE_KeepCustomerReference,
                "OSE_ValidOrder", OSE_ValidOrder, 
                "OSE_ReadyForInvoicing", OSE_ReadyForInvoicing, 
                "OSE_NotToBeInvoiced", OSE_NotToBeInvoiced, 
                "OSE_NotToBeCredited", OSE_NotToBeCredited, 
                "OSE_IncludeInStatistics", OSE_IncludeInStatistics, 
                "OSE_HideUntilScanned", OSE_HideUntilScanned, 
                "OSE_ResetOrderDateOnScan", OSE_ResetOrderDateOnScan, 
                "OSE_ConsolidateOnInScan", OSE_ConsolidateOnInScan, 
                "OSE_DoNotExpectPOD", OSE_DoNotExpectPOD, 
                "OSE_NoEDIExportToTerminal", OSE_NoEDIExportToTerminal,
                "OSE_KeepValidOrder", OSE_KeepValidOrder, 
                "OSE_KeepReadyForInvoicing", OSE_KeepReadyForInvoicing, 
                "OSE_KeepNotToBeInvoiced", OSE_KeepNotToBeInvoiced, 
                "OSE_KeepNotToBeCredited", OSE_KeepNotToBeCredited, 
                "OSE_KeepIncludeInStatistics", OSE_KeepIncludeInStatistics, 
                "OSE_KeepHideUntilScanned", OSE_KeepHideUntilScanned, 
                "OSE_KeepResetOrderDateOnScan", OSE_KeepResetOrderDateOnScan, 
                "OSE_KeepConsolidateOnInScan", OSE_KeepConsolidateOnInScan, 
                "OSE_KeepDoNotExpectPOD", OSE_KeepDoNotExpectPOD, 
                "OSE_KeepNoEDIExportToTerminal", OSE_KeepNoEDIExportToTerminal,
                "OSE_KeepFreigtBill", OSE_KeepFreigtBill,
                "OSE_KeepSendersRef", OSE_KeepSendersRef,
                "OSE_KeepReceiversRef", OSE_KeepReceiversRef,
                "OSE_KeepGoodsType", OSE_KeepGoodsType,
                "OSE_KeepRegion", OSE_KeepRegion,
                "OSE_KeepTrail", OSE_KeepTrail,
                "OSE_KeepExtraId1", OSE_KeepExtraId1,
                "OSE_KeepExtraId2", OSE_KeepExtraId2,
                "OSE_KeepExtraId3",OSE_KeepExtraId3,
                "OSE_KeepExtraId4", OSE_KeepExtraId4,
                "OSE_KeepExtraId5", OSE_KeepExtraId5,
                "OSE_KeepOrderDateWhenCopyOrder", OSE_KeepOrderDateWhenCopyOrder,
                "OSE_OverrideVehicleTypeWhenChangingVehicle", OSE_OverrideVehicleTypeWhenChangingVehicle,
                "OSE_ForceManualResourcePriceIfManualPrice", OSE_ForceManualResourcePriceIfManualPrice,
                "OSE_ShowPriceCustomerCurrency", OSE_ShowPriceCustomerCurrency,
                "OSE_WarningVehicleExceedsCapacity", OSE_WarningVehicleExceedsCapacity,
                "OSE_WarningMissingResource", OSE_WarningMissingResource,
                "OSE_WarningDuplicateFreightBill", OSE_WarningDuplicateFreightBill,
                "OSE_ResourceMandatory", OSE_ResourceMandatory,
                "OSE_ExtraResourceMajorStop", OSE_ExtraResourceMajorStop,
                "OSE_TrailerMajorStop", OSE_TrailerMajorStop,
                "OSE_LoadCustomerFromReferenceCustomer", OSE_LoadCustomerFromReferenceCustomer,
                "OSE_ExtraResourceRowsToShow", OSE_ExtraResourceRowsToShow,
                "OSE_ShowCustomerCodeAddressFrom", OSE_ShowCustomerCodeAddressFrom,
                "OSE_ShowCustomerCodeAddressTo", OSE_ShowCustomerCodeAddressTo,
                "OSE_AskToSaveChangedPrice", OSE_AskToSaveChangedPrice,
                "OSE_AutoFreightBillNumber", OSE_AutoFreightBillNumber,
                "OSE_ForceNotToBeInvoicedIfZeroPrice", OSE_ForceNotToBeInvoicedIfZeroPrice,
                "OSE_ApplyDefaultRegionToOrderPageFilter", OSE_ApplyDefaultRegionToOrderPageFilter,
                "OSE_Name", OSE_Name, 
                "OSE_Descr", OSE_Descr);
        }

        /// <summary>
        /// Set order settings active
        /// </summary>
        /// <returns></returns>
        public bool SetActive(int OFF_Id, int OSE_Id, bool OSE_Active)
        {
            // Only the active flag of one setting, identified by office and OSE_Id, is sent. The
            // returned bool is whatever ExecuteNonQuery reports for the call.
            return ExecuteNonQuery("k2_ose_set_active", 
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id, 
                "OSE_Active", OSE_Active);
        }

        /// <summary>
        /// Check if order settings can be deleted
        /// </summary>
        /// <returns></returns>
        public bool CheckDelete(int OFF_Id, int OSE_Id)
        {
            // The procedure's scalar is converted with Util.CheckForNullInteger, and any value of
            // zero or below counts as deletable. For example, a result of 3 gives false and a
            // result of 0 gives true. A negative result also gives true.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ose_check_delete",
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id)) <= 0;
        }

        /// <summary>
        /// Delete from order page settings
        /// </summary>
        /// <returns></returns>
        public bool Delete(int OFF_Id, int OSE_Id)
        {
            // The delete is issued without calling CheckDelete first. A caller that must respect
            // dependent data should call CheckDelete before this method.
            return ExecuteNonQuery("k2_ose_delete", 
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id);
        }

        /// <summary>
        /// Get single from order page settings
        /// </summary>
        /// <returns></returns>
        public DataSet GetSingle(int OFF_Id, int OSE_Id)
        {
            // Returns the procedure's DataSet untouched, so an unknown OSE_Id shows up as an empty
            // or missing table rather than an exception raised here.
            return ExecuteDataSet("k2_ose_get_single", 
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id);
        }

        /// <summary>
        /// Get all order page - settings
        /// </summary>
        /// <returns></returns>
        public DataSet GetAll(int OFF_Id, bool activeOnly)
        {
            // When activeOnly is true, the procedure is asked to filter out inactive settings. The
            // office is always part of the filter.
            return ExecuteDataSet("k2_ose_get_all", 
                "OFF_Id", OFF_Id, 
                "activeOnly", activeOnly);
        }

        /// <summary>
        /// Get all - order page - settings
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllSingle(int OFF_Id, int OSE_Id)
        {
            // This goes to a different procedure from GetSingle while taking the same office and
            // setting ids. Callers should pick it for the result shape of k2_ose_get_all_single,
            // not as a synonym for GetSingle.
            return ExecuteDataSet("k2_ose_get_all_single", 
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id);
        }

        /// <summary>
        /// Set default 
        /// </summary>
        /// <returns></returns>
        public bool SetDefault(int OFF_Id, int OSE_Id, bool OSE_Default)
        {
            // The default flag travels as an explicit bool, so the same call can both set and
            // clear the default for the given setting.
            return ExecuteNonQuery("k2_ose_set_default",
                "OFF_Id", OFF_Id, 
                "OSE_Id", OSE_Id, 
                "OSE_Default", OSE_Default);
        }

        /// <summary>
        /// Get controls
        /// </summary>
        /// <returns></returns>
        public DataSet GetControls(int OFF_Id)
        {
            // Like the lookup methods below it, this takes only the office id and returns the
            // procedure's DataSet. It does not depend on any particular order setting.
            return ExecuteDataSet("k2_ose_get_controls",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get address settings
        /// </summary>
        /// <returns></returns>
        public DataSet GetAddressSettings(int OFF_Id)
        {
            // Office-wide lookup data for the settings editor. The result is read from the DataSet
            // by the caller.
            return ExecuteDataSet("k2_ose_get_address_settings",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get servicetypes
        /// </summary>
        /// <returns></returns>
        public DataSet GetServiceTypes(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from k2_ose_get_servicetypes.
            return ExecuteDataSet("k2_ose_get_servicetypes",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get regions
        /// </summary>
        /// <returns></returns>
        public DataSet GetRegions(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from k2_ose_get_regions.
            return ExecuteDataSet("k2_ose_get_regions",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get price items
        /// </summary>
        /// <returns></returns>
        public DataSet GetPriceItemSettings(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from k2_ose_get_price_item_settings.
            return ExecuteDataSet("k2_ose_get_price_item_settings",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get packages
        /// </summary>
        /// <returns></returns>
        public DataSet GetPackageSettings(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from k2_ose_get_package_settings.
            return ExecuteDataSet("k2_ose_get_package_settings",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get pod
        /// </summary>
        /// <returns></returns>
        public DataSet GetPodSettings(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from k2_ose_get_pod_settings.
            return ExecuteDataSet("k2_ose_get_pod_settings",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get dangerouse goods
        /// </summary>
        /// <returns></returns>
        public DataSet GetDangerousGoodsSettings(int OFF_Id)
        {
            // Office-wide lookup, passed through unchanged from
            // k2_ose_get_dangerous_goods_settings.
            return ExecuteDataSet("k2_ose_get_dangerous_goods_settings", 
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Get tab rows, row items layout
        /// </summary>
        /// <returns></returns>
        public DataSet GetOrderTabs(int OFF_Id, int OSE_Id)
        {
            // Reads the layout tree of one order setting, meaning its tabs, their rows and the
            // items in each row. The layout is keyed by OSE_Id, which is the same id that
            // DeleteOrderTabItems takes.
            return ExecuteDataSet("k2_ose_get_order_tabs",
                "OFF_Id", OFF_Id,
                "OSE_Id", OSE_Id);
        }

        /// <summary>
        /// Save tab row item width
        /// </summary>
        /// <returns></returns>
        public bool SaveOrderTabItemWidth(int OFF_Id, int ORS_Id, int ORS_Width)
        {
            // Changes only the width of an existing layout item, found by its ORS_Id. Use
            // SaveOrderTabItem instead when the item's row, order or type must change.
            return ExecuteNonQuery("k2_ose_save_tab_item_width",
                "OFF_Id", OFF_Id,
                "ORS_Id", ORS_Id,
                "ORS_Width", ORS_Width);
        }

        /// <summary>
        /// Save tab row height
        /// </summary>
        /// <returns></returns>
        public bool SaveOrderTabRowHeight(int OFF_Id, int OTR_Id, int OTR_Height)
        {
            // Changes only the height of an existing tab row, found by its OTR_Id. Use
            // SaveOrderTabRow when the row's tab or position must change.
            return ExecuteNonQuery("k2_ose_save_tab_row_height",
                "OFF_Id", OFF_Id,
                "OTR_Id", OTR_Id,
                "OTR_Height", OTR_Height);
        }

        /// <summary>
        /// Save new order tab
        /// </summary>
        /// <returns></returns>
        public int SaveOrderTab(int OFF_Id, int OTA_Id, int OTA_OSE_Id, string OTA_Name, int OTA_Order)
        {
            // The procedure's scalar goes through Util.CheckForNullInteger and is returned as an
            // int. Callers use it as the tab id passed on to SaveOrderTabRow as OTR_OTA_Id, so a
            // tab must be saved before its rows.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ose_save_order_tab",
                "OFF_Id", OFF_Id,
                "OTA_Id", OTA_Id,
                "OTA_OSE_Id", OTA_OSE_Id,
                "OTA_name", OTA_Name,
                "OTA_Order", OTA_Order));
        }

        /// <summary>
        /// Save new order tab row
        /// </summary>
        /// <returns></returns>
        public int SaveOrderTabRow(int OFF_Id, int OTR_Id, int OTR_OTA_Id, int OTR_Row, int OTR_Height)
        {
            // The row is attached to a tab through OTR_OTA_Id and placed by OTR_Row. The returned
            // int, converted like the tab's, is the value to pass as ORS_OTR_Id when saving the
            // row's items.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ose_save_order_tab_row",
                "OFF_Id", OFF_Id,
                "OTR_Id", OTR_Id,
                "OTR_OTA_Id", OTR_OTA_Id,
                "OTR_Row", OTR_Row,
                "OTR_Height", OTR_Height));
        }

        /// <summary>
        /// Save new oder tab item
        /// </summary>
        /// <returns></returns>
        public int SaveOrderTabItem(int OFF_Id, int ORS_Id, int ORS_ORT_Id, int ORS_OTR_Id, int ORS_Width, int ORS_Order)
        {
            // An item links a row (ORS_OTR_Id) to an entry identified by ORS_ORT_Id, with its
            // width and its order within the row. The id comes back through the same
            // null-to-integer conversion as the tab and row saves.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ose_save_tab_item",
                "OFF_Id", OFF_Id,
                "ORS_Id", ORS_Id,
                "ORS_ORT_Id", ORS_ORT_Id,
                "ORS_OTR_Id", ORS_OTR_Id,
                "ORS_Width", ORS_Width,
                "ORS_Order", ORS_Order));
        }

        /// <summary>
        /// Delete all order tab items
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="OSE_Id">Order setting id</param>
        public bool DeleteOrderTabItems(int OFF_Id, int OSE_Id)
        {
            // This is scoped by order setting rather than by tab or row. One call therefore
            // affects the layout items of the whole setting, as k2_ose_delete_order_tab_items
            // defines it.
            return ExecuteNonQuery("k2_ose_delete_order_tab_items",
                "OFF_Id", OFF_Id,
                "OSE_Id", OSE_Id);
        }

        /// <summary>
        /// Supplies the data for an XML export of one order setting. The method does not build any
        /// XML itself; the caller gets the raw DataSet.
        /// </summary>
        public DataSet GetXmlExportData(int OFF_Id, int OSE_Id)
        {
            // The office and setting ids are the only inputs. What tables come back is decided by
            // k2_ose_get_xml_data.
            return ExecuteDataSet("k2_ose_get_xml_data",
                "OFF_Id", OFF_Id,
                "OSE_Id", OSE_Id);
        }
    }
}
