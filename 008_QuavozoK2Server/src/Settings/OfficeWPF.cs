/*
 * Reads and writes office records through stored procedures for an editor. GetNew builds an
 * unsaved office in memory, Search and GetSingle turn the procedures' DataSet tables into
 * Model.Office objects, and Save writes one office back together with its office reports and
 * routing attributes. Every database call goes through ExecuteDataSet, ExecuteScalar or
 * ExecuteNonQuery, inherited from DatabaseAccess, with parameters given as a flat object array of
 * alternating name and value. No state is kept between calls, so the methods can be used in any
 * order. The orders that do matter are inside Save, which writes the office row before its child
 * rows, and around deletion, since Delete does not run CheckDelete itself.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Settings
{
  /// <summary>
  /// No fields are declared, so an instance carries no data from one call to the next, and one
  /// instance can serve any number of offices.
  /// </summary>
  public class OfficeWPF : DatabaseAccess, IEditorDataAccess
  {
    /// <summary>
    /// No database call is made, so the office exists only in memory until it is passed to Save.
    /// Only OFF_Id is set, and every other property keeps whatever the Model.Office constructor
    /// gives it.
    /// </summary>
    public Model.Office GetNew(int OFF_Id)
    {      
      Model.Office o = new Model.Office();
      // For example, GetNew(0) gives an office with OFF_Id 0. GetSingle(0) also builds an office
      // with only its id set, but it still runs k2_off_get_single and adds any child rows that
      // call returns, while this method adds none.
      o.OFF_Id = OFF_Id;
      return o;
    }

    /// <summary>
    /// Runs k2_off_get_all with the id as its only parameter and returns one office per row of the
    /// first result table. How the id narrows the result is decided by the procedure, not here.
    /// </summary>
    public List<Model.Office> Search(int OFF_Id)
    {
      // The id goes as the single pair OFF_Id, and the DataSet is handed straight to FillModelList
      // without being checked first.
      DataSet Ds = ExecuteDataSet("k2_off_get_all", new object[] { "OFF_Id", OFF_Id });
      return FillModelList(Ds);
    }

    /// <summary>
    /// Reads only ds.Tables[0], and any further tables in the DataSet are ignored. An empty table
    /// gives an empty list, never null, while a DataSet with no tables at all makes the Tables[0]
    /// lookup throw.
    /// </summary>
    private List<Model.Office> FillModelList(DataSet ds)
    {
      List<Model.Office> lm = new List<Model.Office>();
      foreach (DataRow r in ds.Tables[0].Rows)
      {
        Model.Office m = new Model.Office();
        // Rows go through LoadAsSearchResult rather than the Load that GetSingle uses, and no
        // OfficeReports or RoutingAttributes are added. A search result therefore lacks the child
        // lists that GetSingle fills.
        m.LoadAsSearchResult(r);
        // Results keep the row order in which the procedure returns them, because the list is
        // built in a single forward pass with no sorting.
        lm.Add(m);
      }
      return lm;
    }
    
    /// <summary>
    /// Expects k2_off_get_single to return at least three tables: the office row in table 0, its
    /// office reports in table 1 and its routing attributes in table 2. A DataSet with fewer tables
    /// throws when the missing one is read.
    /// </summary>
    public Model.Office GetSingle(int OFF_Id)
    {   
      // The procedure runs even for id 0, because tables 1 and 2 are read for every id. Any rows
      // it returns there for id 0 end up in the new office's lists.
      DataSet Ds = ExecuteDataSet("k2_off_get_single", new object[] { "OFF_Id", OFF_Id });
      Model.Office o = new Model.Office();
      // Id 0 is the new-office case. Table 0 is not read, so it may be empty, and the office gets
      // only its id, as GetNew would give it.
      if (OFF_Id == 0)
      {
        // This branch runs only when OFF_Id is 0, so the assignment stores 0.
        o.OFF_Id = OFF_Id;
      }
      else
      {
        // For any other id, the first row of table 0 must exist. An id with no row makes Rows[0]
        // throw instead of returning an empty office. Rows after the first are ignored.
        o.Load(Ds.Tables[0].Rows[0]);
      }

      // Each row becomes its own OfficeReport, appended to o.OfficeReports in table order. This
      // relies on the Model.Office constructor having already created that list.
      foreach (DataRow r in Ds.Tables[1].Rows)
      {
        OfficeReport m = new OfficeReport();
        m.Load(r);
        o.OfficeReports.Add(m);
      }

      // Same pattern for table 2, filling o.RoutingAttributes. These are the items that Save later
      // stamps with the office id and passes to RoutingAttributes.Save.
      foreach (DataRow r in Ds.Tables[2].Rows)
      {
        RoutingAttribute m = new RoutingAttribute();
        m.Load(r);
        o.RoutingAttributes.Add(m);
      }

      // The result is always a new instance, filled either from table 0 or, for id 0, with only
      // its id, plus whatever child rows tables 1 and 2 held.
      return o;
    }

    /// <summary>
    /// Writes in three steps, in this order: the office row, then each office report whose
    /// SaveAction is not Nothing, then all routing attributes. Each step is its own call, and
    /// nothing here undoes an earlier step when a later one throws.
    /// </summary>
    public void Save(Model.Office mod)
    {
      // Sends every office column as a name and value pair, so a new column needs its own pair
      // here. Most values go as they are. A set of ids is first passed through NullIfZeroOrEmpty,
      // for example OFF_WSS_Id, OFF_CAC_Id, the OFF_GIP_Id ids and the AutoDispatch ids, so moving
      // a column between the two groups changes what the procedure receives. The value
      // ExecuteScalar returns is discarded and mod.OFF_Id is not updated from it. The steps below
      // therefore use the id the model came in with.
      ExecuteScalar("k2_off_save", new object[] {   
                    "OFF_Id", mod.OFF_Id,
                    "OFF_PLI_Id", mod.OFF_PLI_Id,
                    "OFF_ITS_Id", mod.OFF_ITS_Id,
                    "OFF_IAG_Id", mod.OFF_IAG_Id,
                    "OFF_CUC_Id", mod.OFF_CUC_Id,
                    "OFF_COU_Id", mod.OFF_COU_Id,
                    "OFF_COU_Id_Invoice", mod.OFF_COU_Id_Invoice,
                    "OFF_CUR_Id", mod.OFF_CUR_Id,
                    "OFF_CII_Id", mod.OFF_CII_Id,
                    "OFF_MEG_Id", mod.OFF_MEG_Id,
                    "OFF_WSS_Id", NullIfZeroOrEmpty(mod.OFF_WSS_Id),
                    "OFF_ARG_Id", mod.OFF_ARG_Id,
                    "OFF_ASC_Id", mod.OFF_ASC_Id,
                    "OFF_TAX_Id", mod.OFF_TAX_Id,
                    "OFF_TAX_Id_DirectExpense", mod.OFF_TAX_Id_DirectExpense,
                    "OFF_TAX_Id_InvoiceInterest", mod.OFF_TAX_Id_InvoiceInterest,
                    "OFF_TAX_Id_InvoiceReminderFee", mod.OFF_TAX_Id_InvoiceReminderFee,
                    "OFF_TAX_Id_ReverseConstruction", mod.OFF_TAX_Id_ReverseConstruction,
                    "OFF_IPC_Id", mod.OFF_IPC_Id,
                    "OFF_PTL_Id", mod.OFF_PTL_Id,
                    "OFF_IMO_Id", mod.OFF_IMO_Id,
                    "OFF_IIR_Id", mod.OFF_IIR_Id,
                    "OFF_INU_Id", mod.OFF_INU_Id,
                    "OFF_RPA_Id_Employee", mod.OFF_RPA_Id_Employee,
                    "OFF_RPA_Id_Supplier", mod.OFF_RPA_Id_Supplier,
                    "OFF_RPA_Id_Subcontractor", mod.OFF_RPA_Id_Subcontractor,
                    "OFF_ICS_Id", mod.OFF_ICS_Id,
                    "OFF_ROG_Id", mod.OFF_ROG_Id,
                    "OFF_ADS_Id", mod.OFF_ADS_Id,
                    "OFF_ADS_Id_Internet", mod.OFF_ADS_Id_Internet,
                    "OFF_ADS_Id_EditorForms", mod.OFF_ADS_Id_EditorForms,
                    "OFF_IOS_Id", mod.OFF_IOS_Id,
                    "OFF_IOS_Id_Supplier", mod.OFF_IOS_Id_Supplier,
                    "OFF_IOS_Id_Employee", mod.OFF_IOS_Id_Employee,
                    "OFF_IOS_Id_Vehicle", mod.OFF_IOS_Id_Vehicle,
                    "OFF_IOS_Id_Subcontractor", mod.OFF_IOS_Id_Subcontractor,
                    "OFF_IOS_Id_Terminal", mod.OFF_IOS_Id_Terminal,
                    "OFF_INT_Id", mod.OFF_INT_Id,
                    "OFF_MRT_Id", mod.OFF_MRT_Id,
                    "OFF_CAC_Id", NullIfZeroOrEmpty(mod.OFF_CAC_Id),
                    "OFF_GZC_Id_Queue", mod.OFF_GZC_Id_Queue,
                    "OFF_USR_Id_Internet", mod.OFF_USR_Id_Internet,
                    "OFF_USR_Id_MDC", mod.OFF_USR_Id_MDC,
                    "OFF_USR_Id_ExternalMessaging", mod.OFF_USR_Id_ExternalMessaging,
                    "OFF_USR_Id_System", mod.OFF_USR_Id_System,
                    "OFF_USR_Id_TerminalApplication", mod.OFF_USR_Id_TerminalApplication,
                    "OFF_OCR_Id", mod.OFF_OCR_Id,
                    "OFF_PAI_Id", NullIfZeroOrEmpty(mod.OFF_PAI_Id),
                    "OFF_FEG_Id", NullIfZeroOrEmpty(mod.OFF_FEG_Id),
                    "OFF_CEG_Id", NullIfZeroOrEmpty(mod.OFF_CEG_Id),
                    "OFF_BAA_Id_AutomaticPayment", mod.OFF_BAA_Id_AutomaticPayment,
                    "OFF_BAT_Id_AutomaticPayment", NullIfZeroOrEmpty(mod.OFF_BAT_Id_AutomaticPayment),
                    "OFF_BAT_Id_NegativeSupplierBills", NullIfZeroOrEmpty(mod.OFF_BAT_Id_NegativeSupplierBills),
                    "OFF_SCS_Id", NullIfZeroOrEmpty(mod.OFF_SCS_Id),
                    "OFF_ACM_Id", NullIfZeroOrEmpty(mod.OFF_ACM_Id),
                    "OFF_ACT_Id", NullIfZeroOrEmpty(mod.OFF_ACT_Id),
                    "OFF_WCA_Id", mod.OFF_WCA_Id,
                    "OFF_REG_Id", NullIfZeroOrEmpty(mod.OFF_REG_Id),
                    "OFF_TRA_Id", NullIfZeroOrEmpty(mod.OFF_TRA_Id),
                    "OFF_CUS_Id_FreightBillScanAutoCreate", NullIfZeroOrEmpty(mod.OFF_CUS_Id_FreightBillScanAutoCreate),
                    "OFF_GIP_Id_Map", NullIfZeroOrEmpty(mod.OFF_GIP_Id_Map),
                    "OFF_GIP_Id_AddressLocation", NullIfZeroOrEmpty(mod.OFF_GIP_Id_AddressLocation),
                    "OFF_GIP_Id_Distance", NullIfZeroOrEmpty(mod.OFF_GIP_Id_Distance),
                    "OFF_GIP_Id_Routing", NullIfZeroOrEmpty(mod.OFF_GIP_Id_Routing),
                    "OFF_GIP_Id_MultiRouting", NullIfZeroOrEmpty(mod.OFF_GIP_Id_MultiRouting),
                    "OFF_OFF_Id_AutoDispatch", NullIfZeroOrEmpty(mod.OFF_OFF_Id_AutoDispatch),
                    "OFF_VHC_Id_AutoDispatch", NullIfZeroOrEmpty(mod.OFF_VHC_Id_AutoDispatch),
                    "OFF_EMP_Id_AutoDispatch", NullIfZeroOrEmpty(mod.OFF_EMP_Id_AutoDispatch),
                    "OFF_SCO_Id_AutoDispatch", NullIfZeroOrEmpty(mod.OFF_SCO_Id_AutoDispatch),
                    "OFF_PCA_Id_FreightBill", NullIfZeroOrEmpty(mod.OFF_PCA_Id_FreightBill),
                    "OFF_PCA_Id_PackageId", NullIfZeroOrEmpty(mod.OFF_PCA_Id_PackageId),
                    "OFF_PAT_Id_WeightCorrection", NullIfZeroOrEmpty(mod.OFF_PAT_Id_WeightCorrection),
                    "OFF_PIE_Id_FreightBill", mod.OFF_PIE_Id_FreightBill,
                    "OFF_PIE_Id_PackageId", mod.OFF_PIE_Id_PackageId,
                    "OFF_OCT_Id_Inscan", mod.OFF_OCT_Id_Inscan,
                    "OFF_WLG_Id", mod.OFF_WLG_Id,
                    "OFF_CNT_Id", mod.OFF_CNT_Id,
                    "OFF_IMG_Id_Small", mod.OFF_IMG_Id_Small,
                    "OFF_IMG_Id_Large", mod.OFF_IMG_Id_Large,
                    "OFF_IMG_Id_Internet", mod.OFF_IMG_Id_Internet,
                    "OFF_IMG_Id_BackgroundInternet", mod.OFF_IMG_Id_BackgroundInternet,
                    "OFF_IMG_Id_VehicleIcon", mod.OFF_IMG_Id_VehicleIcon,
                    "OFF_UpdateCollectionFreights", mod.OFF_UpdateCollectionFreights,
                    "OFF_CheckCreditForPayers", mod.OFF_CheckCreditForPayers,
                    "OFF_UseScheduledPlanning", mod.OFF_UseScheduledPlanning,
                    "OFF_UseContainerPlanning", mod.OFF_UseContainerPlanning,
                    "OFF_UseQueue", mod.OFF_UseQueue,
                    "OFF_GroupQueueByVehicleType", mod.OFF_GroupQueueByVehicleType,
                    "OFF_GroupQueueByZone", mod.OFF_GroupQueueByZone,
                    "OFF_GroupQueueByRegion", mod.OFF_GroupQueueByRegion,
                    "OFF_ValidateInternetOrders", mod.OFF_ValidateInternetOrders,
                    "OFF_ValidateInternetSupplierOrders", mod.OFF_ValidateInternetSupplierOrders,
                    "OFF_ValidateMobileDeviceOrders", mod.OFF_ValidateMobileDeviceOrders,
                    "OFF_ValidateEdiOrders", mod.OFF_ValidateEdiOrders,
                    "OFF_GiveAutoDispatchDeliveryPointsToLineHaul", mod.OFF_GiveAutoDispatchDeliveryPointsToLineHaul,
                    "OFF_GiveAutoDispatchPickupPointsToLineHaul", mod.OFF_GiveAutoDispatchPickupPointsToLineHaul,
                    "OFF_ValidOrder", mod.OFF_ValidOrder,
                    "OFF_ReadyForInvoicing", mod.OFF_ReadyForInvoicing,
                    "OFF_NotToBeInvoiced", mod.OFF_NotToBeInvoiced,
                    "OFF_NotToBeCredited", mod.OFF_NotToBeCredited,
                    "OFF_IncludeInStatistics", mod.OFF_IncludeInStatistics,
                    "OFF_HideUntilScanned", mod.OFF_HideUntilScanned,
                    "OFF_ResetOrderDateOnFirstScan", mod.OFF_ResetOrderDateOnFirstScan,
                    "OFF_ConsolidateOnInScan", mod.OFF_ConsolidateOnInScan,
                    "OFF_DoNotExpectPOD", mod.OFF_DoNotExpectPOD,
                    "OFF_NoEDIExportToTerminal", mod.OFF_NoEDIExportToTerminal,
                    "OFF_KeepValidOrder", mod.OFF_KeepValidOrder,
                    "OFF_KeepReadyForInvoicing", mod.OFF_KeepReadyForInvoicing,
                    "OFF_KeepNotToBeInvoiced", mod.OFF_KeepNotToBeInvoiced,
                    "OFF_KeepNotToBeCredited", mod.OFF_KeepNotToBeCredited,
                    "OFF_KeepIncludeInStatistics", mod.OFF_KeepIncludeInStatistics,
                    "OFF_KeepHideUntilScanned", mod.OFF_KeepHideUntilScanned,
                    "OFF_KeepResetOrderDateOnScan", mod.OFF_KeepResetOrderDateOnScan,
                    "OFF_KeepConsolidateOnInScan", mod.OFF_KeepConsolidateOnInScan,
                    "OFF_KeepDoNotExpectPOD", mod.OFF_KeepDoNotExpectPOD,
                    "OFF_KeepNoEDIExportToTerminal", mod.OFF_KeepNoEDIExportToTerminal,
                    "OFF_KeepFreightBill", mod.OFF_KeepFreightBill,
                    "OFF_KeepSendersRef", mod.OFF_KeepSendersRef,
                    "OFF_KeepReceiversRef", mod.OFF_KeepReceiversRef,
                    "OFF_KeepGoodsType", mod.OFF_KeepGoodsType,
                    "OFF_KeepRegion", mod.OFF_KeepRegion,
                    "OFF_KeepTrail", mod.OFF_KeepTrail,
                    "OFF_KeepExtraId1", mod.OFF_KeepExtraId1,
                    "OFF_KeepExtraId2", mod.OFF_KeepExtraId2,
                    "OFF_KeepExtraId3", mod.OFF_KeepExtraId3,
                    "OFF_KeepExtraId4", mod.OFF_KeepExtraId4,
                    "OFF_KeepExtraId5", mod.OFF_KeepExtraId5,
                    "OFF_IncludeInterestInv", mod.OFF_IncludeInterestInv,
                    "OFF_ApplyReminderFeeInv", mod.OFF_ApplyReminderFeeInv,
                    "OFF_SortOnLastNameInResourcePicker", mod.OFF_SortOnLastNameInResourcePicker,
                    "OFF_NoPrivateMessages", mod.OFF_NoPrivateMessages,
                    "OFF_ConstructionCompany", mod.OFF_ConstructionCompany,
                    "OFF_SeparateConstructionInvoices", mod.OFF_SeparateConstructionInvoices,
                    "OFF_SkipLoadingCreditNoteYearlySummaries", mod.OFF_SkipLoadingCreditNoteYearlySummaries,
                    "OFF_IgnoreQuantityCalculatingPackages", mod.OFF_IgnoreQuantityCalculatingPackages,
                    "OFF_IncludeLengthDigitInOcrNumber", mod.OFF_IncludeLengthDigitInOcrNumber,
                    "OFF_InvoicePricesIncludeFuelExtra", mod.OFF_InvoicePricesIncludeFuelExtra,
                    "OFF_InvoicePricesIncludeCurrencyExtra", mod.OFF_InvoicePricesIncludeCurrencyExtra,
                    "OFF_InvoicePricesIncludeDeliveryOptions", mod.OFF_InvoicePricesIncludeDeliveryOptions,
                    "OFF_SupplierBillPricesIncludeFuelExtra", mod.OFF_SupplierBillPricesIncludeFuelExtra,
                    "OFF_SupplierBillPricesIncludeCurrencyExtra", mod.OFF_SupplierBillPricesIncludeCurrencyExtra,
                    "OFF_SupplierBillOnlyAfterPaidInvoice", mod.OFF_SupplierBillOnlyAfterPaidInvoice,
                    "OFF_InvoiceNegativePriceItemsAsCorrections", mod.OFF_InvoiceNegativePriceItemsAsCorrections,
                    "OFF_AllowPackageChangeInvoiceClosed", mod.OFF_AllowPackageChangeInvoiceClosed,
                    "OFF_GrossCalculationFuelExtraSupplierBill", mod.OFF_GrossCalculationFuelExtraSupplierBill,
                    "OFF_GrossCalculationCurrencyExtraSupplierBill", mod.OFF_GrossCalculationCurrencyExtraSupplierBill,
                    "OFF_PricingWeightPerPackage", mod.OFF_PricingWeightPerPackage,
                    "OFF_NoPackageVolumeCalculation", mod.OFF_NoPackageVolumeCalculation,
                    "OFF_LockOrderOnInvoiceStatus", mod.OFF_LockOrderOnInvoiceStatus,
                    "OFF_AutoPayCreditNotes", mod.OFF_AutoPayCreditNotes,
                    "OFF_ShowCurrentOfficeInternetOrdersOnly", mod.OFF_ShowCurrentOfficeInternetOrdersOnly,
                    "OFF_LookupCurrentOfficeResourcesOnly", mod.OFF_LookupCurrentOfficeResourcesOnly,
                    "OFF_ManualInvoiceDateWhenCreate", mod.OFF_ManualInvoiceDateWhenCreate,
                    "OFF_AlwaysCleanupPodExists", mod.OFF_AlwaysCleanupPodExists,
                    "OFF_SpawnNewOrderOnScanMissingPackage", mod.OFF_SpawnNewOrderOnScanMissingPackage,
                    "OFF_DispatchAllowVehicleAndDriverIndependently", mod.OFF_DispatchAllowVehicleAndDriverIndependently,
                    "OFF_CheckReadyForInvoicingPendingChanges", mod.OFF_CheckReadyForInvoicingPendingChanges,
                    "OFF_UncheckReadyForInvoicingOnAddServiceAdded", mod.OFF_UncheckReadyForInvoicingOnAddServiceAdded,
                    "OFF_UncheckReadyForInvoicingOnPriceItemAdded", mod.OFF_UncheckReadyForInvoicingOnPriceItemAdded,
                    "OFF_GenerateFreightBillNumberScheduledOrders", mod.OFF_GenerateFreightBillNumberScheduledOrders,
                    "OFF_GeneratePackageIdScheduledOrders", mod.OFF_GeneratePackageIdScheduledOrders,
                    "OFF_UseCurrentVatCorrections", mod.OFF_UseCurrentVatCorrections,
                    "OFF_UseNextWorkingDayAsPodDate", mod.OFF_UseNextWorkingDayAsPodDate,
                    "OFF_SeparateInvoiceNumbersForRegions", mod.OFF_SeparateInvoiceNumbersForRegions,
                    "OFF_SendInternetOrderConfirmation", mod.OFF_SendInternetOrderConfirmation,
                    "OFF_LogOrderViewing", mod.OFF_LogOrderViewing,
                    "OFF_FreightBillScanAutoCreateOrder", mod.OFF_FreightBillScanAutoCreateOrder,
                    "OFF_TrackAndTraceDeliveryId", mod.OFF_TrackAndTraceDeliveryId,
                    "OFF_TrackAndTraceFreightBill", mod.OFF_TrackAndTraceFreightBill,
                    "OFF_TrackAndTraceIncludeUnknown", mod.OFF_TrackAndTraceIncludeUnknown,
                    "OFF_TrackAndTracePackageId", mod.OFF_TrackAndTracePackageId,
                    "OFF_TrackAndTraceSenderReference", mod.OFF_TrackAndTraceSenderReference,
                    "OFF_TrackAndTraceReceiverReference", mod.OFF_TrackAndTraceReceiverReference,
                    "OFF_TrackAndTraceGuid", mod.OFF_TrackAndTraceGuid,
                    "OFF_TrackAndTraceShowAttachments", mod.OFF_TrackAndTraceShowAttachments,
                    "OFF_TrackAndTraceShowScans", mod.OFF_TrackAndTraceShowScans,
                    "OFF_TrackAndTraceShowStatuses", mod.OFF_TrackAndTraceShowStatuses,
                    "OFF_TrackAndTraceShowPods", mod.OFF_TrackAndTraceShowPods,
                    "OFF_TrackAndTraceShowPodSignature", mod.OFF_TrackAndTraceShowPodSignature,
                    "OFF_TrackAndTraceShowPodPackages", mod.OFF_TrackAndTraceShowPodPackages,
                    "OFF_TrackAndTraceShowSummary", mod.OFF_TrackAndTraceShowSummary,
                    "OFF_TrackAndTraceShowResource", mod.OFF_TrackAndTraceShowResource,
                    "OFF_TrackAndTraceShowMap", mod.OFF_TrackAndTraceShowMap,
                    "OFF_TrackAndTraceShowScanningPosition", mod.OFF_TrackAndTraceShowScanningPosition,
                    "OFF_TrackAndTraceShowCombinationOrder", mod.OFF_TrackAndTraceShowCombinationOrder,
                    "OFF_TrackAndTraceShowSender", mod.OFF_TrackAndTraceShowSender,
                    "OFF_TrackAndTraceShowPackages", mod.OFF_TrackAndTraceShowPackages,
                    "OFF_TrackAndTraceShowVolume", mod.OFF_TrackAndTraceShowVolume,
                    "OFF_TrackAndTraceShowWeight", mod.OFF_TrackAndTraceShowWeight,
                    "OFF_SendPushMessagesToMobileDevices", mod.OFF_SendPushMessagesToMobileDevices,
                    "OFF_NoWrongLocationScans", mod.OFF_NoWrongLocationScans,
                    "OFF_SplitShipmentDuringTerminalScan", mod.OFF_SplitShipmentDuringTerminalScan,
                    "OFF_AlwaysUpdateScanStatus", mod.OFF_AlwaysUpdateScanStatus,
                    "OFF_LockConsecutiveShipments", mod.OFF_LockConsecutiveShipments,
                    "OFF_SetResourceOnNewPriceItemFromMdc", mod.OFF_SetResourceOnNewPriceItemFromMdc,
                    "OFF_EnableInternalCustomers", mod.OFF_EnableInternalCustomers,
                    "OFF_PackageScanSetStatusOnFinalDelivery", mod.OFF_PackageScanSetStatusOnFinalDelivery,
                    "OFF_FreightBillScanSetStatusOnFinalDelivery", mod.OFF_FreightBillScanSetStatusOnFinalDelivery,
                    "OFF_NoResetOrderDateAfterStatusChange", mod.OFF_NoResetOrderDateAfterStatusChange,
                    "OFF_AutoDispatchExistingOrdersOnServiceChanged", mod.OFF_AutoDispatchExistingOrdersOnServiceChanged,
                    "OFF_InvoiceShowFromDate", mod.OFF_InvoiceShowFromDate,
                    "OFF_InvoiceShowAccountingDate", mod.OFF_InvoiceShowAccountingDate,
                    "OFF_ShowSplitShipmentWindow", mod.OFF_ShowSplitShipmentWindow,
                    "OFF_ShowSplitShipmentHeadShipment", mod.OFF_ShowSplitShipmentHeadShipment,
                    "OFF_RouteAssignedShipmentsAutomatically", mod.OFF_RouteAssignedShipmentsAutomatically,
                    "OFF_Name", mod.OFF_Name,
                    "OFF_InternetName", mod.OFF_InternetName,
                    "OFF_Code", mod.OFF_Code,
                    "OFF_OrgNo", mod.OFF_OrgNo,
                    "OFF_BoardLocation", mod.OFF_BoardLocation,
                    "OFF_AccountNoBG", mod.OFF_AccountNoBG,
                    "OFF_AccountNoPG", mod.OFF_AccountNoPG,
                    "OFF_VATNumber", mod.OFF_VATNumber,
                    "OFF_OVTNumber", mod.OFF_OVTNumber,
                    "OFF_IBAN", mod.OFF_IBAN,
                    "OFF_BIC", mod.OFF_BIC,
                    "OFF_InvText", mod.OFF_InvText,
                    "OFF_EmailAddress", mod.OFF_EmailAddress,
                    "OFF_EmailAddressCc", mod.OFF_EmailAddressCc,
                    "OFF_PhoneNo", mod.OFF_PhoneNo,
                    "OFF_FaxNo", mod.OFF_FaxNo,
                    "OFF_TrackAndTraceMessage", mod.OFF_TrackAndTraceMessage,
                    "OFF_AcceptedPaymentDifference", mod.OFF_AcceptedPaymentDifference,
                    "OFF_AddressHistoryDays", mod.OFF_AddressHistoryDays,
                    "OFF_CustomerNumberMin", mod.OFF_CustomerNumberMin,
                    "OFF_CustomerNumberMax", mod.OFF_CustomerNumberMax,
                    "OFF_AutoDispatchDepth", mod.OFF_AutoDispatchDepth,
                    "OFF_AutoDispatchRouteInstanceDays", mod.OFF_AutoDispatchRouteInstanceDays,
                    "OFF_ExtraDispatchCleanupDays", mod.OFF_ExtraDispatchCleanupDays,
                    "OFF_ExtraDispatchCleanupDaysWithoutPOD", mod.OFF_ExtraDispatchCleanupDaysWithoutPOD,
                    "OFF_ExtraDispatchDeepCleanupDays", mod.OFF_ExtraDispatchDeepCleanupDays,
                    "OFF_RoutingAvoidFerries", mod.OFF_RoutingAvoidFerries,
                    "OFF_RoutingOptimization", mod.OFF_RoutingOptimization,
                    "OFF_AddrLine1Inv", mod.OFF_AddrLine1Inv,
                    "OFF_AddrLine2Inv", mod.OFF_AddrLine2Inv,
                    "OFF_AddrLine3Inv", mod.OFF_AddrLine3Inv,
                    "OFF_CompanyInv", mod.OFF_CompanyInv,
                    "OFF_StreetInv", mod.OFF_StreetInv,
                    "OFF_StreetNoInv", mod.OFF_StreetNoInv,
                    "OFF_CityInv", mod.OFF_CityInv,
                    "OFF_StateInv", mod.OFF_StateInv,
                    "OFF_ZipCodeInv", mod.OFF_ZipCodeInv,
                    "OFF_NameInv", mod.OFF_NameInv,
                    "OFF_RemarkTimeInv", mod.OFF_RemarkTimeInv,
                    "OFF_InvoiceReference", mod.OFF_InvoiceReference,
                    "OFF_ContactPhoneInv", mod.OFF_ContactPhoneInv,
                    "OFF_ContactFaxInv", mod.OFF_ContactFaxInv,
                    "OFF_ExtraDimension1Name", mod.OFF_ExtraDimension1Name,
                    "OFF_ExtraDimension2Name", mod.OFF_ExtraDimension2Name,
                    "OFF_ExtraDimension3Name", mod.OFF_ExtraDimension3Name,
                    "OFF_ExtraDimension4Name", mod.OFF_ExtraDimension4Name,
                    "OFF_ExtraDimension5Name", mod.OFF_ExtraDimension5Name,
                    "OFF_SMTPServer", mod.OFF_SMTPServer,
                    "OFF_SMTPPort", mod.OFF_SMTPPort,
                    "OFF_SMTPUsername", mod.OFF_SMTPUsername,
                    "OFF_SMTPPassword", mod.OFF_SMTPPassword,
                    "OFF_SMTPEnableSSL", mod.OFF_SMTPEnableSSL,
                    "OFF_SMTPLog", mod.OFF_SMTPLog,
                    "OFF_ContactEmailInv", mod.OFF_ContactEmailInv,
                    "OFF_ContactUrlInv", mod.OFF_ContactUrlInv,
                    "OFF_BankDetailsInv", mod.OFF_BankDetailsInv,
                    "OFF_OfficeDetailsInv", mod.OFF_OfficeDetailsInv,
                    "OFF_SapId", mod.OFF_SapId,
                    "OFF_SMSPassword", mod.OFF_SMSPassword,
                    "OFF_SieCustomer", mod.OFF_SieCustomer,
                    "OFF_SieTransactionId", mod.OFF_SieTransactionId,
                    "OFF_SieDate", mod.OFF_SieDate,
                    "OFF_SieEconomicUnit1", mod.OFF_SieEconomicUnit1,
                    "OFF_SieEconomicUnit2", mod.OFF_SieEconomicUnit2,
                    "OFF_SieEconomicUnit3", mod.OFF_SieEconomicUnit3,
                    "OFF_SieEconomicUnit4", mod.OFF_SieEconomicUnit4,
                    "OFF_SieEconomicUnit5", mod.OFF_SieEconomicUnit5,
                    "OFF_SieRegion", mod.OFF_SieRegion,
                    "OFF_SieVerification", mod.OFF_SieVerification,
                    "OFF_EconomicUnit1Name", mod.OFF_EconomicUnit1Name,
                    "OFF_EconomicUnit2Name", mod.OFF_EconomicUnit2Name,
                    "OFF_EconomicUnit3Name", mod.OFF_EconomicUnit3Name,
                    "OFF_EconomicUnit4Name", mod.OFF_EconomicUnit4Name,
                    "OFF_EconomicUnit5Name", mod.OFF_EconomicUnit5Name,
                    "OFF_ExtraId1Name", mod.OFF_ExtraId1Name,
                    "OFF_ExtraId2Name", mod.OFF_ExtraId2Name,
                    "OFF_ExtraId3Name", mod.OFF_ExtraId3Name,
                    "OFF_ExtraId4Name", mod.OFF_ExtraId4Name,
                    "OFF_ExtraId5Name", mod.OFF_ExtraId5Name,
                    "OFF_CutoffTimeWorkStartTime", mod.OFF_CutoffTimeWorkStartTime,
                    "OFF_LiveStatisticsInterval", mod.OFF_LiveStatisticsInterval,
                    "OFF_PackageMissingTimeout", mod.OFF_PackageMissingTimeout,
                    "OFF_TerminalWorkTimeout", mod.OFF_TerminalWorkTimeout,
                    "OFF_TerminalLogonAsHub", mod.OFF_TerminalLogonAsHub,
                    "OFF_ScalePrintoutsToPrintArea", mod.OFF_ScalePrintoutsToPrintArea,
                    "OFF_OffsetPrintoutsX", mod.OFF_OffsetPrintoutsX,
                    "OFF_OffsetPrintoutsY", mod.OFF_OffsetPrintoutsY,
                    "OFF_InternetBaseUrl", mod.OFF_InternetBaseUrl,
                    "OFF_InternetGoogleApiKey", mod.OFF_InternetGoogleApiKey,
                    "OFF_InternetImageUrl", mod.OFF_InternetImageUrl,
                    "OFF_InternetUseNewWeb", mod.OFF_InternetUseNewWeb,
                    "OFF_ConsignmentChildrenCostAccounting", mod.OFF_ConsignmentChildrenCostAccounting,
                    "OFF_SetResourceOnArrivalScanIfEmpty", mod.OFF_SetResourceOnArrivalScanIfEmpty,
                    "OFF_SeparateNoFuelExtra", mod.OFF_SeparateNoFuelExtra,
                    "OFF_EstimatedTimesRoundingMinutes", mod.OFF_EstimatedTimesRoundingMinutes,
                    "OFF_EstimatedTimesMinutesBefore", mod.OFF_EstimatedTimesMinutesBefore,
                    "OFF_EstimatedTimesMinutesAfter", mod.OFF_EstimatedTimesMinutesAfter  });
      // This loop does not set itm.OFF_Id from mod.OFF_Id, as the routing loop below does, so each
      // report must already carry its office id when Save is called.
      foreach (OfficeReport itm in mod.OfficeReports)
      {

        // Items marked Nothing cause no database call, and an empty list causes none at all. The
        // SaveAction value itself is not sent; the procedure receives only the office, report and
        // ROB ids.
        if (itm.SaveAction != ModelBase.SaveActions.Nothing)
        {
          // The bool that ExecuteNonQuery returns is not looked at here, so Save goes on to the
          // next report and the routing attributes whatever this call reports.
          ExecuteNonQuery("k2_off_officereport_save", new object[] {   
                    "OFF_Id", itm.OFF_Id,
                    "REP_Id", itm.ORE_REP_Id,
                    "ROB_Id", itm.ORE_ROB_Id });
        }
      }
      // A new RoutingAttributes instance is created on each Save call to write the child list.
      RoutingAttributes _RoutingAttributes = new RoutingAttributes();
      foreach (RoutingAttribute itm in mod.RoutingAttributes)
      {
        // Every attribute is stamped with mod.OFF_Id before saving, so attributes created without
        // an id, or copied from another office, are written under this office. For a model whose
        // OFF_Id is still 0, each attribute gets 0.
        itm.OFF_Id = mod.OFF_Id;
      }
      // The whole list is passed over, not only the changed items, so which rows are written or
      // skipped is up to RoutingAttributes.Save.
      _RoutingAttributes.Save(mod.RoutingAttributes);
    }

    /// <summary>
    /// The item is itself an office, so its id goes under OFF_Id, the name k2_off_get_single reads
    /// an office by. The calling office's OFF_Id has no name of its own left and is not sent.
    /// </summary>
    public bool ChangeOrder(int OFF_Id, int itemId, bool up)
    {
      // The up flag picks the direction of the move, and the bool from ExecuteNonQuery is returned
      // unchanged to the caller.
      return ExecuteNonQuery("k2_off_change_order", new object[] { "OFF_Id", itemId, "Up", up });
    }

    /// <summary>
    /// Orders the offices by name; falling gives descending order.
    /// </summary>
    public bool ChangeOrderAlpha(int OFF_Id, bool falling)
    {
      // Unlike ChangeOrder, CheckDelete, Delete and SetActive, this method sends its own OFF_Id
      // parameter, since it has no item id, paired with the Falling flag.
      return ExecuteNonQuery("k2_off_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
    }

    /// <summary>
    /// As in ChangeOrder, only the item office is sent, as OFF_Id. The office may be deleted only
    /// when the scalar reads as 0.
    /// </summary>
    public bool CheckDelete(int OFF_Id, int itemId)
    {
      // The scalar passes through Util.CheckForNullInteger before the comparison, and true is
      // returned only when that result equals 0. For example, a scalar of 3 gives false and blocks
      // deletion. Delete does not call this method, so a caller wanting the check must run it
      // first.
      return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_off_check_delete", new object[] { "OFF_Id", itemId })) == 0;
    }

    /// <summary>
    /// As in ChangeOrder, only the item office is sent, as OFF_Id.
    /// </summary>
    public bool Delete(int OFF_Id, int itemId)
    {
      // Runs k2_off_delete directly, without calling CheckDelete first, and returns the bool from
      // ExecuteNonQuery as it is.
      return ExecuteNonQuery("k2_off_delete", new object[] { "OFF_Id", itemId });
    }

    /// <summary>
    /// As in ChangeOrder, only the item office is sent, as OFF_Id.
    /// </summary>
    public bool SetActive(int OFF_Id, int itemId, bool active)
    {
      // The new state goes under the name OFF_Active. Activating and deactivating use the same
      // procedure and are told apart only by that value.
      return ExecuteNonQuery("k2_off_set_active", new object[] { "OFF_Id", itemId, "OFF_Active", active });
    }
  }
}
