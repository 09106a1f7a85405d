/*
 * Declares plain parameter classes with no methods, constructors, field initializers or
 * validation; callers fill the properties and hand the object on. OfficeSaveParameter is the large
 * one, a flat set of office fields. Most other classes pair OFF_Id with a few item ids, flags or a
 * model object, while a few carry only a list or a model. Because nothing assigns defaults, unset
 * int, Decimal and Boolean members read as 0 and false, and unset strings and references read as
 * null. Only the nullable members (int?, Boolean?, DateTime?) can tell "not given" apart from zero
 * or false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Flat record of one office's settings, ordered as int ids, then text and number settings,
    /// then Boolean flags. Each member is an independent auto-property, so a freshly built instance
    /// has every int and Decimal at 0, every Boolean false and every string null. A caller that
    /// sets only a few members sends the rest at those values. No member checks or adjusts another.
    /// </summary>
    public class OfficeSaveParameter
    {
        /// <summary>
        /// Reads 0 when never assigned. The class has no separate marker that tells a new office
        /// from an existing one.
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Every _Id member in this block is a non-nullable int, so none can hold null. An absent
        /// id can only show up as 0 or as whatever value the caller puts in.
        /// </summary>
        public int OFF_WSS_Id { get; set; }
        public int OFF_PLI_Id { get; set; }
        public int OFF_ITS_Id { get; set; }
        public int OFF_IAG_Id { get; set; }
        public int OFF_CUC_Id { get; set; }
        public int OFF_COU_Id { get; set; }
        /// <summary>
        /// A second COU id kept beside OFF_COU_Id. The two are unrelated properties, and nothing
        /// here keeps them equal or different.
        /// </summary>
        public int OFF_COU_Id_Invoice { get; set; }
        public int OFF_CUR_Id { get; set; }
        public int OFF_CII_Id { get; set; }
        public int OFF_MEG_Id { get; set; }
        public int OFF_ARG_Id { get; set; }
        public int OFF_ASC_Id { get; set; }
        public int OFF_TAX_Id { get; set; }
        /// <summary>
        /// Four suffixed TAX ids follow the plain OFF_TAX_Id. Each is set on its own, so giving one
        /// a value does not fill the others.
        /// </summary>
        public int OFF_TAX_Id_DirectExpense { get; set; }
        public int OFF_TAX_Id_InvoiceInterest { get; set; }
        public int OFF_TAX_Id_InvoiceReminderFee { get; set; }
        public int OFF_TAX_Id_ReverseConstruction { get; set; }
        public int OFF_IPC_Id { get; set; }
        public int OFF_PTL_Id { get; set; }
        public int OFF_PIE_Id_FreightBill { get; set; }
        public int OFF_PIE_Id_PackageId { get; set; }
        public int OFF_IMO_Id { get; set; }
        public int OFF_IIR_Id { get; set; }
        public int OFF_INU_Id { get; set; }
        /// <summary>
        /// The three RPA ids differ only by suffix and are stored independently. Each defaults to
        /// 0.
        /// </summary>
        public int OFF_RPA_Id_Employee { get; set; }
        public int OFF_RPA_Id_Supplier { get; set; }
        public int OFF_RPA_Id_Subcontractor { get; set; }
        public int OFF_ICS_Id { get; set; }
        public int OFF_ROG_Id { get; set; }
        public int OFF_ADS_Id { get; set; }
        public int OFF_ADS_Id_Internet { get; set; }
        public int OFF_ADS_Id_EditorForms { get; set; }
        /// <summary>
        /// Together with the plain OFF_IOS_Id, this starts a group of six IOS ids, one per suffix.
        /// No code shares or copies a value between them.
        /// </summary>
        public int OFF_IOS_Id { get; set; }
        public int OFF_IOS_Id_Supplier { get; set; }
        public int OFF_IOS_Id_Employee { get; set; }
        public int OFF_IOS_Id_Vehicle { get; set; }
        public int OFF_IOS_Id_Subcontractor { get; set; }
        public int OFF_IOS_Id_Terminal { get; set; }
        public int OFF_INT_Id { get; set; }
        public int OFF_GZC_Id_Queue { get; set; }
        /// <summary>
        /// Five USR ids, one per suffix, each its own int with no link to the others.
        /// </summary>
        public int OFF_USR_Id_Internet { get; set; }
        public int OFF_USR_Id_MDC { get; set; }
        public int OFF_USR_Id_ExternalMessaging { get; set; }
        public int OFF_USR_Id_System { get; set; }
        public int OFF_USR_Id_TerminalApplication { get; set; }
        public int OFF_MRT_Id { get; set; }
        public int OFF_CAC_Id { get; set; }
        public int OFF_OCR_Id { get; set; }
        public int OFF_PAI_Id { get; set; }
        public int OFF_FEG_Id { get; set; }
        public int OFF_CEG_Id { get; set; }
        public int OFF_BAA_Id_AutomaticPayment { get; set; }
        public int OFF_BAT_Id_AutomaticPayment { get; set; }
        public int OFF_BAT_Id_NegativeSupplierBills { get; set; }
        public int OFF_SCS_Id { get; set; }
        public int OFF_ACM_Id { get; set; }
        public int OFF_ACT_Id { get; set; }
        public int OFF_WCA_Id { get; set; }
        public int OFF_PAT_Id_WeightCorrection { get; set; }
        public int OFF_REG_Id { get; set; }
        public int OFF_TRA_Id { get; set; }
        public int OFF_CUS_Id_FreightBillScanAutoCreate { get; set; }
        /// <summary>
        /// Five GIP ids follow, one per suffix. Setting one leaves the other four at whatever the
        /// caller sent, 0 if nothing.
        /// </summary>
        public int OFF_GIP_Id_Map { get; set; }
        public int OFF_GIP_Id_AddressLocation { get; set; }
        public int OFF_GIP_Id_Distance { get; set; }
        public int OFF_GIP_Id_Routing { get; set; }
        public int OFF_GIP_Id_MultiRouting { get; set; }
        /// <summary>
        /// Holds a second OFF id beside OFF_Id. Nothing in this class stops it from being equal to
        /// OFF_Id or from being 0.
        /// </summary>
        public int OFF_OFF_Id_AutoDispatch { get; set; }
        public int OFF_VHC_Id_AutoDispatch { get; set; }
        public int OFF_EMP_Id_AutoDispatch { get; set; }
        public int OFF_SCO_Id_AutoDispatch { get; set; }
        public int OFF_PCA_Id_FreightBill { get; set; }
        public int OFF_PCA_Id_PackageId { get; set; }
        public int OFF_OCT_Id_Inscan { get; set; }

        /// <summary>
        /// From here the string members default to null, not to an empty string. Code reading this
        /// object must handle null for any text field the caller skipped.
        /// </summary>
        public String OFF_Name { get; set; }
        public String OFF_InternetName { get; set; }
        public String OFF_InternetBaseUrl { get; set; }
        public String OFF_InternetGoogleApiKey { get; set; }
        public String OFF_InternetImageUrl { get; set; }
        public Boolean OFF_InternetUseNewWeb { get; set; }
        public String OFF_Code { get; set; }
        public String OFF_OrgNo { get; set; }
        public String OFF_BoardLocation { get; set; }
        public String OFF_AccountNoBG { get; set; }
        public String OFF_AccountNoPG { get; set; }
        public String OFF_VatNumber { get; set; }
        public String OFF_OvtNumber { get; set; }
        public String OFF_IBAN { get; set; }
        public String OFF_BIC { get; set; }
        public String OFF_InvText { get; set; }
        public String OFF_EmailAddress { get; set; }
        public String OFF_EmailAddressCc { get; set; }
        public String OFF_PhoneNo { get; set; }
        public String OFF_FaxNo { get; set; }
        public String OFF_TrackAndTraceMessage { get; set; }
        /// <summary>
        /// A Decimal with no range check, so negative values are accepted as given.
        /// </summary>
        public Decimal OFF_AcceptedPaymentDifference { get; set; }
        /// <summary>
        /// A plain int day count. Negative or zero values pass through unchanged.
        /// </summary>
        public int OFF_AddressHistoryDays { get; set; }
        /// <summary>
        /// Min and Max are both int? and are not tied together in code. Either may be null while
        /// the other has a value, and no check keeps Min at or below Max. Min 500 with Max 100 is
        /// stored exactly as sent.
        /// </summary>
        public int? OFF_CustomerNumberMin { get; set; }
        public int? OFF_CustomerNumberMax { get; set; }
        public int OFF_AutoDispatchDepth { get; set; }
        public int OFF_AutoDispatchRouteInstanceDays { get; set; }
        /// <summary>
        /// Typed int rather than Boolean, together with OFF_RoutingOptimization. Any int value, not
        /// just 0 or 1, is kept as given.
        /// </summary>
        public int OFF_RoutingAvoidFerries { get; set; }
        public int OFF_RoutingOptimization { get; set; }
        /// <summary>
        /// The two cleanup counts are non-nullable ints, while the deep cleanup count below is
        /// int?. Only the deep one can be left unspecified as null instead of 0.
        /// </summary>
        public int OFF_ExtraDispatchCleanupDays { get; set; }
        public int OFF_ExtraDispatchCleanupDaysWithoutPOD { get; set; }
        public int? OFF_ExtraDispatchDeepCleanupDays { get; set; }
        public String OFF_AddrLine1Inv { get; set; }
        public String OFF_AddrLine2Inv { get; set; }
        public String OFF_AddrLine3Inv { get; set; }
        public String OFF_StreetInv { get; set; }
        public String OFF_StreetNoInv { get; set; }
        public String OFF_CityInv { get; set; }
        public String OFF_ZipCodeInv { get; set; }
        public String OFF_NameInv { get; set; }
        public String OFF_RemarkTimeInv { get; set; }
        public String OFF_InvoiceReference { get; set; }
        public String OFF_ContactPhoneInv { get; set; }
        public String OFF_ContactFaxInv { get; set; }
        public String OFF_ContactEmailInv { get; set; }
        public String OFF_ContactUrlInv { get; set; }
        public String OFF_BankDetailsInv { get; set; }
        public String OFF_OfficeDetailsInv { get; set; }
        public String OFF_ExtraDimension1Name { get; set; }
        public String OFF_ExtraDimension2Name { get; set; }
        public String OFF_ExtraDimension3Name { get; set; }
        public String OFF_ExtraDimension4Name { get; set; }
        public String OFF_ExtraDimension5Name { get; set; }
        public String OFF_ExtraId1Name  { get; set; }
        public String OFF_ExtraId2Name { get; set; }
        public String OFF_ExtraId3Name { get; set; }
        public String OFF_ExtraId4Name { get; set; }
        public String OFF_ExtraId5Name { get; set; }
        public String OFF_SMTPServer { get; set; }
        /// <summary>
        /// The port is held as text, so nothing here parses it or checks a range. "abc" is stored
        /// as readily as "25", and any conversion to a number happens wherever the value is read.
        /// </summary>
        public String OFF_SMTPPort { get; set; }
        public String OFF_SMTPUsername { get; set; }
        public String OFF_SMTPPassword { get; set; }
        public Boolean OFF_SMTPEnableSSL { get; set; }
        public Boolean OFF_SMTPLog { get; set; }
        public String OFF_SapId { get; set; }
        public String OFF_SMSPassword { get; set; }
        public String OFF_SieCustomer { get; set; }
        public String OFF_SieTransactionId { get; set; }
        public String OFF_SieDate { get; set; }
        public String OFF_SieEconomicUnit1 { get; set; }
        public String OFF_SieEconomicUnit2 { get; set; }
        public String OFF_SieEconomicUnit3 { get; set; }
        public String OFF_SieEconomicUnit4 { get; set; }
        public String OFF_SieEconomicUnit5 { get; set; }
        public String OFF_SieRegion { get; set; }
        public String OFF_SieVerification { get; set; }
        public String OFF_EconomicUnit1Name { get; set; }
        public String OFF_EconomicUnit2Name { get; set; }
        public String OFF_EconomicUnit3Name { get; set; }
        public String OFF_EconomicUnit4Name { get; set; }
        public String OFF_EconomicUnit5Name { get; set; }
        /// <summary>
        /// Nullable, so null means no value was supplied. A DateTime keeps both a date part and a
        /// time part, and this class trims neither.
        /// </summary>
        public DateTime? OFF_CutoffTimeWorkStartTime { get; set; }
        public int OFF_LiveStatisticsInterval { get; set; }
        public int OFF_PackageMissingTimeout { get; set; }
        public int OFF_TerminalWorkTimeout { get; set; }
        public Boolean OFF_ScalePrintoutsToPrintArea { get; set; }
        /// <summary>
        /// Five IMG ids, one per suffix, each defaulting to 0 when no image id is given.
        /// </summary>
        public int OFF_IMG_Id_Small { get; set; }
        public int OFF_IMG_Id_Large { get; set; }
        public int OFF_IMG_Id_Internet { get; set; }
        public int OFF_IMG_Id_BackgroundInternet { get; set; }
        public int OFF_IMG_Id_VehicleIcon { get; set; }
        public int OFF_WLG_Id { get; set; }
        /// <summary>
        /// Signed Decimal offsets for X and Y. Negative values and fractions are kept, for example
        /// -1.5.
        /// </summary>
        public Decimal OFF_OffsetPrintoutsX { get; set; }
        public Decimal OFF_OffsetPrintoutsY { get; set; }

        public Boolean OFF_UpdateCollectionFreights { get; set; }
        public Boolean OFF_UseSplitCrediting { get; set; }
        public Boolean OFF_CheckCreditForPayers { get; set; }
        public Boolean OFF_UseScheduledPlanning { get; set; }
        public Boolean OFF_UseContainerPlanning { get; set; }
        public Boolean OFF_UseQueue { get; set; }
        public Boolean OFF_GroupQueueByVehicleType { get; set; }
        public Boolean OFF_GroupQueueByZone { get; set; }
        public Boolean OFF_GroupQueueByRegion { get; set; }

        public Boolean OFF_ValidateInternetOrders { get; set; }
        public Boolean OFF_ValidateInternetSupplierOrders { get; set; }
        public Boolean OFF_ValidateMobileDeviceOrders { get; set; }
        public Boolean OFF_ValidateEdiOrders { get; set; }

        public Boolean OFF_ShowCurrentOfficeInternetOrdersOnly { get; set; }
        public Boolean OFF_LookupCurrentOfficeResourcesOnly { get; set; }

        public Boolean OFF_GiveAutoDispatchPickupPointsToLineHaul { get; set; }
        public Boolean OFF_GiveAutoDispatchDeliveryPointsToLineHaul { get; set; }
        /// <summary>
        /// Most flags from here to OFF_NoEDIExportToTerminal have a similarly named OFF_Keep flag
        /// below. For example, OFF_ResetOrderDateOnFirstScan pairs with
        /// OFF_KeepResetOrderDateOnScan. The class does not link any pair, so each flag is sent
        /// exactly as the caller set it.
        /// </summary>
        public Boolean OFF_ValidOrder { get; set; }
        public Boolean OFF_ReadyForInvoicing { get; set; }
        public Boolean OFF_NotToBeInvoiced { get; set; }
        public Boolean OFF_NotToBeCredited { get; set; }
        /// <summary>
        /// This and OFF_HideUntilScanned are Boolean? while their neighbours are plain Boolean.
        /// They have three states, where null is distinct from false.
        /// </summary>
        public Boolean? OFF_IncludeInStatistics { get; set; }
        public Boolean? OFF_HideUntilScanned { get; set; }
        public Boolean OFF_ResetOrderDateOnFirstScan { get; set; }
        public Boolean OFF_ConsolidateOnInScan { get; set; }
        public Boolean OFF_DoNotExpectPOD { get; set; }
        public Boolean OFF_NoEDIExportToTerminal { get; set; }
        public Boolean OFF_KeepValidOrder { get; set; }
        public Boolean OFF_KeepReadyForInvoicing { get; set; }
        public Boolean OFF_KeepNotToBeInvoiced { get; set; }
        public Boolean OFF_KeepNotToBeCredited { get; set; }
        public Boolean OFF_KeepIncludeInStatistics { get; set; }
        public Boolean OFF_KeepHideUntilScanned { get; set; }
        public Boolean OFF_KeepResetOrderDateOnScan { get; set; }
        public Boolean OFF_KeepConsolidateOnInScan { get; set; }
        public Boolean OFF_KeepDoNotExpectPOD { get; set; }
        public Boolean OFF_KeepNoEDIExportToTerminal { get; set; }
        /// <summary>
        /// These Keep flags have no matching plain flag in this class. Each is just a Boolean that
        /// defaults to false.
        /// </summary>
        public Boolean OFF_KeepFreightBill { get; set; }
        public Boolean OFF_KeepSendersRef { get; set; }
        public Boolean OFF_KeepReceiversRef { get; set; }
        public Boolean OFF_KeepGoodsType { get; set; }
        public Boolean OFF_KeepRegion { get; set; }
        public Boolean OFF_KeepTrail { get; set; }
        public Boolean OFF_KeepExtraId1 { get; set; }
        public Boolean OFF_KeepExtraId2 { get; set; }
        public Boolean OFF_KeepExtraId3 { get; set; }
        public Boolean OFF_KeepExtraId4 { get; set; }
        public Boolean OFF_KeepExtraId5 { get; set; }

        public Boolean OFF_SortOnLastNameInResourcePicker { get; set; }
        public Boolean OFF_IncludeLengthDigitInOcrNumber { get; set; }
        public Boolean OFF_IncludeInterestInv { get; set; }
        public Boolean OFF_ApplyReminderFeeInv { get; set; }
        public Boolean OFF_AllowPackageChangeInvoiceClosed { get; set; }
        public Boolean OFF_NoPrivateMessages { get; set; }
        public Boolean OFF_ConstructionCompany { get; set; }
        public Boolean OFF_SeparateConstructionInvoices { get; set; }
        public Boolean OFF_SkipLoadingCreditNoteYearlySummaries { get; set; }
        public Boolean OFF_IgnoreQuantityCalculatingPackages { get; set; }
        public Boolean OFF_InvoicePricesIncludeFuelExtra { get; set; }
        public Boolean OFF_InvoicePricesIncludeCurrencyExtra { get; set; }
        public Boolean OFF_InvoicePricesIncludeDeliveryOptions { get; set; }
        public Boolean OFF_SupplierBillPricesIncludeFuelExtra { get; set; }
        public Boolean OFF_SupplierBillPricesIncludeCurrencyExtra { get; set; }
        public Boolean OFF_SupplierBillOnlyAfterPaidInvoice { get; set; }
        public Boolean OFF_InvoiceNegativePriceItemsAsCorrections { get; set; }
        public Boolean OFF_GrossCalculationFuelExtraSupplierBill { get; set; }
        public Boolean OFF_GrossCalculationCurrencyExtraSupplierBill { get; set; }
        public Boolean OFF_PricingWeightPerPackage { get; set; }
        public Boolean OFF_NoPackageVolumeCalculation { get; set; }
        public Boolean OFF_LockOrderOnInvoiceStatus { get; set; }
        public Boolean OFF_AutoPayCreditNotes { get; set; }
        public Boolean OFF_ManualInvoiceDateWhenCreate { get; set; }
        public Boolean OFF_AlwaysCleanupPodExists { get; set; }
        public Boolean OFF_SpawnNewOrderOnScanMissingPackage { get; set; }
        public Boolean OFF_DispatchAllowVehicleAndDriverIndependently { get; set; }
        public Boolean OFF_CheckReadyForInvoicingPendingChanges { get; set; }
        public Boolean OFF_UncheckReadyForInvoicingOnAddServiceAdded { get; set; }
        public Boolean OFF_UncheckReadyForInvoicingOnPriceItemAdded { get; set; }
        public Boolean OFF_GenerateFreightBillNumberScheduledOrders { get; set; }
        public Boolean OFF_GeneratePackageIdScheduledOrders { get; set; }
        public Boolean OFF_UseCurrentVatCorrections { get; set; }
        public Boolean OFF_UseNextWorkingDayAsPodDate { get; set; }
        public Boolean OFF_SeparateInvoiceNumbersForRegions { get; set; }
        public Boolean OFF_SendInternetOrderConfirmation { get; set; }
        public Boolean OFF_LogOrderViewing { get; set; }
        public Boolean OFF_FreightBillScanAutoCreateOrder { get; set; }
        /// <summary>
        /// Each TrackAndTrace flag is an independent Boolean. Turning one on does not turn on any
        /// other, including the Show flags that might look related.
        /// </summary>
        public Boolean OFF_TrackAndTraceDeliveryId { get; set; }
        public Boolean OFF_TrackAndTraceFreightBill { get; set; }
        public Boolean OFF_TrackAndTraceIncludeUnknown { get; set; }
        public Boolean OFF_TrackAndTracePackageId { get; set; }
        public Boolean OFF_TrackAndTraceSenderReference { get; set; }
        public Boolean OFF_TrackAndTraceReceiverReference { get; set; }
        public Boolean OFF_TrackAndTraceGuid { get; set; }
        public Boolean OFF_TrackAndTraceShowAttachments { get; set; }
        public Boolean OFF_TrackAndTraceShowScans { get; set; }
        public Boolean OFF_TrackAndTraceShowStatuses { get; set; }
        public Boolean OFF_TrackAndTraceShowPods { get; set; }
        public Boolean OFF_TrackAndTraceShowPodSignature { get; set; }
        public Boolean OFF_TrackAndTraceShowPodPackages { get; set; }
        public Boolean OFF_TrackAndTraceShowSummary { get; set; }
        public Boolean OFF_TrackAndTraceShowResource { get; set; }
        public Boolean OFF_TrackAndTraceShowMap { get; set; }
        public Boolean OFF_TrackAndTraceShowScanningPosition { get; set; }
        public Boolean OFF_TrackAndTraceShowSender { get; set; }
        public Boolean OFF_TrackAndTraceShowPackages { get; set; }
        public Boolean OFF_TrackAndTraceShowVolume { get; set; }
        public Boolean OFF_TrackAndTraceShowWeight { get; set; }
        public Boolean OFF_SendPushMessagesToMobileDevices { get; set; }
        public Boolean OFF_NoWrongLocationScans { get; set; }
        public Boolean OFF_SplitShipmentDuringTerminalScan { get; set; }
        public Boolean OFF_LockConsecutiveShipments { get; set; }
        public Boolean OFF_SetResourceOnNewPriceItemFromMdc { get; set; }
        public Boolean OFF_EnableInternalCustomers { get; set; }
        public Boolean OFF_AlwaysUpdateScanStatus { get; set; }
        public Boolean OFF_PackageScanSetStatusOnFinalDelivery { get; set; }
        public Boolean OFF_FreightBillScanSetStatusOnFinalDelivery { get; set; }
        public Boolean OFF_SetResourceOnArrivalScanIfEmpty { get; set; }
        public Boolean OFF_NoResetOrderDateAfterStatusChange { get; set; }
        public Boolean OFF_AutoDispatchExistingOrdersOnServiceChanged { get; set; }
        public Boolean OFF_InvoiceShowFromDate { get; set; }
        public Boolean OFF_RouteAssignedShipmentsAutomatically { get; set; }
        public Boolean OFF_InvoiceShowAccountingDate { get; set; }
        public Boolean OFF_ConsignmentChildrenCostAccounting { get; set; }
        public Boolean OFF_TerminalLogonAsHub { get; set; }
    }

    /// <summary>
    /// Carries only OFF_Id. It has the same shape as several classes below, but C# treats each as a
    /// distinct type, so one cannot be passed where another is expected.
    /// </summary>
    public class OfficeGetReportObjectsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OfficeGetReportsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OfficeSaveOfficeReportParameter
    {
        /// <summary>
        /// The three ids are independent ints. Leaving REP_Id or ROB_Id unset sends 0.
        /// </summary>
        public int OFF_Id { get; set; }
        public int REP_Id { get; set; }
        public int ROB_Id { get; set; }
    }

    public class OfficeSaveOfficeReportxParameter
    {
        /// <summary>
        /// A non-generic ArrayList, so its elements are typed as object and any mix of types can be
        /// added. Readers must cast each element, and a wrong cast fails at run time rather than at
        /// compile time. The list is null unless assigned.
        /// </summary>
        public System.Collections.ArrayList OfficeReportList { get; set; }
    }

    public class OfficeGetAccountsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OfficegetWebStyleSheetsParameter
    {
        /// <summary>
        /// Only OFF_Id is carried, 0 when unassigned.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    public class OfficeWPFGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OfficeWPFSearchParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OfficeWPFGetSingleParameter
    {
        public int OFF_Id { get; set; }
    }
    
    public class OfficeWPFSaveParameter
    {
        /// <summary>
        /// Carries a whole Quavozo.K2.Model.Office instead of separate fields. The property is null
        /// until a model is assigned.
        /// </summary>
        public Quavozo.K2.Model.Office mod { get; set; }
    }

    public class OfficeWPFChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Defaults to false when not set, so a caller must set it explicitly to get the other
        /// direction.
        /// </summary>
        public Boolean falling { get; set; }
    }

    public class OfficeWPFChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
        /// <summary>
        /// Named with a lower-case up, while the OrderCheckSetting, OrderCombinationType and
        /// PackageIdCalculation change-order classes use Up. C# member names are case-sensitive, so
        /// code that maps values by name has to match each spelling exactly.
        /// </summary>
        public Boolean up { get; set; }
    }
    
    /// <summary>
    /// Has the same members as OfficeWPFDeleteParameter, so the values used for a check and for the
    /// matching delete can be copied across one to one.
    /// </summary>
    public class OfficeWPFCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
    }

    public class OfficeWPFDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
    }

    public class OfficeWPFSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int itemId { get; set; }
        /// <summary>
        /// Defaults to false, so leaving it unassigned sends false for active.
        /// </summary>
        public Boolean active { get; set; }
    }

    public class OrderCheckSettingGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// OCS_Id defaults to 0 when unassigned.
    /// </summary>
    public class OrderCheckSettingSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
    }

    public class OrderCheckSettingSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
        /// <summary>
        /// Defaults to false if the caller does not set it.
        /// </summary>
        public Boolean OCS_Active { get; set; }
    }

    public class OrderCheckSettingCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
    }

    public class OrderCheckSettingDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
    }

    public class OrderCheckSettingChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
        /// <summary>
        /// False unless set, so a caller must assign true to ask for the Up direction.
        /// </summary>
        public Boolean Up { get; set; }
    }

    public class OrderCheckSettingChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    /// <summary>
    /// Adds OCY_Id to OFF_Id. activeOnly is false unless set, so a search built without touching it
    /// does not restrict to active items.
    /// </summary>
    public class OrderCheckSettingSearchParameter
    {
        public int OFF_Id { get; set; }
        public int OCY_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }

    public class OrderCheckSettingGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
    }

    public class OrderCheckSettingSaveParameter
    {
        /// <summary>
        /// Holds a Quavozo.K2.Model.OrderCheckSetting, which is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.OrderCheckSetting mod { get; set; }
    }

    /// <summary>
    /// Its OCO properties use expanded get/set blocks, but these are still auto-properties. They
    /// behave exactly like the one-line { get; set; } form used elsewhere.
    /// </summary>
    public class OrderCheckSettingSaveColumnOldParameter
    {
        public int OFF_Id { get; set; }
        public int OCO_Id
        {
            get;
            set;
        }
        public int OCO_OCC_Id
        {
            get;
            set;
        }
        public int OCO_OCS_Id
        {
            get;
            set;
        }
        /// <summary>
        /// OCO_Order and OCO_Width are plain ints with no range check, so 0 or negative values are
        /// accepted.
        /// </summary>
        public int OCO_Order
        {
            get;
            set;
        }
        public int OCO_Width
        {
            get;
            set;
        }
    }

    public class OrderCombinationTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class OrderCombinationTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
    }

    public class OrderCombinationTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
        /// <summary>
        /// OCT_Active is false by default.
        /// </summary>
        public Boolean OCT_Active { get; set; }
    }

    public class OrderCombinationTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
    }

    public class OrderCombinationTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
    }

    public class OrderCombinationTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        public Boolean Up { get; set; }
    }

    public class OrderCombinationTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    /// <summary>
    /// Has no OCY_Id. The Searchx variant below has the same members plus OCY_Id, so choosing
    /// between the two decides whether that id is sent at all.
    /// </summary>
    public class OrderCombinationTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }

    public class OrderCombinationTypeSearchxParameter
    {
        public int OFF_Id { get; set; }
        public int OCY_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }  

    public class OrderCombinationTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int OCT_Id { get; set; }
    }

    public class OrderCombinationTypeSaveParameter
    {
        /// <summary>
        /// Holds a Quavozo.K2.Model.OrderCombinationType, which is null until set.
        /// </summary>
        public Quavozo.K2.Model.OrderCombinationType mod { get; set; }
    }

    public class PackageIdCalculationGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class PackageIdCalculationSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PCA_Id { get; set; }
        /// <summary>
        /// PCA_Active defaults to false.
        /// </summary>
        public Boolean PCA_Active { get; set; }
    }

    public class PackageIdCalculationCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// CheckDelete and Delete share the same two members, so the same OFF_Id and PCA_Id values
        /// can be reused between them.
        /// </summary>
        public int PCA_Id { get; set; }
    }

    public class PackageIdCalculationDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PCA_Id { get; set; }
    }

    public class PackageIdCalculationChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PCA_Id { get; set; }
        /// <summary>
        /// Capitalised Up like the other non-Office change-order classes, and false unless
        /// assigned.
        /// </summary>
        public Boolean Up { get; set; }
    }
}
