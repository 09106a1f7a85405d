/*
 * Maps one office record from an ADO.NET DataRow onto a flat set of typed properties: integer ids,
 * bool and nullable bool flags, counts, decimals, a date/time and text fields. The constructor
 * sets every string property to string.Empty, marks the base IsActive true and creates two empty
 * child lists, so a fresh object has no null strings or lists. LoadAsSearchResult reads only
 * OFF_Id and OFF_Name. Load calls it first and then reads the rest of the columns, using Util
 * helpers for some nullable columns and direct casts elsewhere. A missing column or a value of the
 * wrong type makes Load throw partway through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Holds office-level settings as plain auto-properties with no validation or cross-field rules
    /// of its own. Each loaded property takes the DataRow column of the same name. OFF_Id and
    /// IsActive are not declared here, so they come from ModelBase.
    /// </summary>
    public class Office : ModelBase
    {
        #region Automatically generated

        #region Properties


        /// <summary>
        /// The integer id properties from here to OFF_IMG_Id_VehicleIcon are all typed int, not
        /// int?. Load fills some of them through Util.CheckForNullInteger instead of a direct cast.
        /// Whatever that helper returns for a DBNull column is what callers see, and the property
        /// type gives no way to tell it apart from a stored id.
        /// </summary>
        public int OFF_PLI_Id { get; set; }

        public int OFF_ITS_Id { get; set; }

        public int OFF_IAG_Id { get; set; }

        public int OFF_CUC_Id { get; set; }

        public int OFF_COU_Id { get; set; }

        /// <summary>
        /// A suffix after the prefix marks a separate column with the same prefix, as with
        /// OFF_COU_Id and OFF_COU_Id_Invoice. Load reads each of them on its own, and nothing here
        /// keeps such pairs equal or different.
        /// </summary>
        public int OFF_COU_Id_Invoice { get; set; }

        public int OFF_CUR_Id { get; set; }

        public int OFF_CII_Id { get; set; }

        public int OFF_MEG_Id { get; set; }

        public int OFF_WSS_Id { get; set; }

        public int OFF_ARG_Id { get; set; }

        public int OFF_ASC_Id { get; set; }

        /// <summary>
        /// Five ids share the TAX prefix: the plain one and four suffixed variants. Load reads all
        /// five with direct (int) casts, so each column must hold a non-null int or the cast throws
        /// InvalidCastException.
        /// </summary>
        public int OFF_TAX_Id { get; set; }

        public int OFF_TAX_Id_DirectExpense { get; set; }

        public int OFF_TAX_Id_InvoiceInterest { get; set; }

        public int OFF_TAX_Id_InvoiceReminderFee { get; set; }

        public int OFF_TAX_Id_ReverseConstruction { get; set; }

        public int OFF_IPC_Id { get; set; }

        public int OFF_PTL_Id { get; set; }

        public int OFF_IMO_Id { get; set; }

        public int OFF_IIR_Id { get; set; }

        public int OFF_INU_Id { get; set; }

        /// <summary>
        /// Three RPA ids with the suffixes Employee, Supplier and Subcontractor. Load reads all
        /// three with direct casts.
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
        /// Six IOS ids: the plain one and five suffixed variants. Load reads all six with direct
        /// casts, so none of these columns may be DBNull.
        /// </summary>
        public int OFF_IOS_Id { get; set; }

        public int OFF_IOS_Id_Supplier { get; set; }

        public int OFF_IOS_Id_Employee { get; set; }

        public int OFF_IOS_Id_Vehicle { get; set; }

        public int OFF_IOS_Id_Subcontractor { get; set; }

        public int OFF_IOS_Id_Terminal { get; set; }

        public int OFF_INT_Id { get; set; }

        public int OFF_MRT_Id { get; set; }

        public int OFF_CAC_Id { get; set; }

        public int OFF_GZC_Id_Queue { get; set; }

        /// <summary>
        /// Five USR ids, each suffixed, all read by direct cast in Load.
        /// </summary>
        public int OFF_USR_Id_Internet { get; set; }

        public int OFF_USR_Id_MDC { get; set; }

        public int OFF_USR_Id_ExternalMessaging { get; set; }

        public int OFF_USR_Id_System { get; set; }

        public int OFF_USR_Id_TerminalApplication { get; set; }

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

        public int OFF_REG_Id { get; set; }

        public int OFF_TRA_Id { get; set; }

        public int OFF_CUS_Id_FreightBillScanAutoCreate { get; set; }

        /// <summary>
        /// Five GIP ids. Load reads all of them through Util.CheckForNullInteger rather than a
        /// direct cast.
        /// </summary>
        public int OFF_GIP_Id_Map { get; set; }

        public int OFF_GIP_Id_AddressLocation { get; set; }

        public int OFF_GIP_Id_Distance { get; set; }

        public int OFF_GIP_Id_Routing { get; set; }

        public int OFF_GIP_Id_MultiRouting { get; set; }

        /// <summary>
        /// Four ids sharing the AutoDispatch suffix, all read through Util.CheckForNullInteger.
        /// OFF_OFF_Id_AutoDispatch is an int column of its own and is separate from the inherited
        /// OFF_Id.
        /// </summary>
        public int OFF_OFF_Id_AutoDispatch { get; set; }

        public int OFF_VHC_Id_AutoDispatch { get; set; }

        public int OFF_EMP_Id_AutoDispatch { get; set; }

        public int OFF_SCO_Id_AutoDispatch { get; set; }

        /// <summary>
        /// The two PCA ids are read by direct cast. The two PIE ids further down, which carry the
        /// same FreightBill and PackageId suffixes, go through Util.CheckForNullInteger, so the PIE
        /// columns may differ from the PCA columns in whether they accept DBNull.
        /// </summary>
        public int OFF_PCA_Id_FreightBill { get; set; }

        public int OFF_PCA_Id_PackageId { get; set; }

        public int OFF_PAT_Id_WeightCorrection { get; set; }

        public int OFF_PIE_Id_FreightBill { get; set; }

        public int OFF_PIE_Id_PackageId { get; set; }

        public int OFF_OCT_Id_Inscan { get; set; }

        public int OFF_WLG_Id { get; set; }

        public int OFF_CNT_Id { get; set; }

        /// <summary>
        /// Five IMG ids, all read through Util.CheckForNullInteger.
        /// </summary>
        public int OFF_IMG_Id_Small { get; set; }

        public int OFF_IMG_Id_Large { get; set; }

        public int OFF_IMG_Id_Internet { get; set; }

        public int OFF_IMG_Id_BackgroundInternet { get; set; }

        public int OFF_IMG_Id_VehicleIcon { get; set; }

        /// <summary>
        /// Bool flags start here. For the plain bool flags it reads, Load uses direct (bool) casts,
        /// so a DBNull or non-bit column throws. Only OFF_IncludeInStatistics and
        /// OFF_HideUntilScanned are nullable.
        /// </summary>
        public bool OFF_UpdateCollectionFreights { get; set; }

        public bool OFF_CheckCreditForPayers { get; set; }

        public bool OFF_UseScheduledPlanning { get; set; }

        public bool OFF_UseContainerPlanning { get; set; }

        public bool OFF_UseQueue { get; set; }

        public bool OFF_GroupQueueByVehicleType { get; set; }

        public bool OFF_GroupQueueByZone { get; set; }

        public bool OFF_GroupQueueByRegion { get; set; }

        public bool OFF_ValidateInternetOrders { get; set; }

        public bool OFF_ValidateInternetSupplierOrders { get; set; }

        public bool OFF_ValidateMobileDeviceOrders { get; set; }

        public bool OFF_ValidateEdiOrders { get; set; }

        public bool OFF_GiveAutoDispatchDeliveryPointsToLineHaul { get; set; }

        public bool OFF_GiveAutoDispatchPickupPointsToLineHaul { get; set; }

        /// <summary>
        /// These four flags and the Keep flags below come in name pairs, such as OFF_ValidOrder
        /// with OFF_KeepValidOrder. The pairing exists only in the names; this class loads each
        /// column on its own and never combines a flag with its Keep partner.
        /// </summary>
        public bool OFF_ValidOrder { get; set; }

        public bool OFF_ReadyForInvoicing { get; set; }

        public bool OFF_NotToBeInvoiced { get; set; }

        public bool OFF_NotToBeCredited { get; set; }

        /// <summary>
        /// These two are bool? and are read through Util.CheckForNullableBool. Null is a third
        /// state besides true and false, while their Keep partners, OFF_KeepIncludeInStatistics and
        /// OFF_KeepHideUntilScanned, are plain bool.
        /// </summary>
        public bool? OFF_IncludeInStatistics { get; set; }

        public bool? OFF_HideUntilScanned { get; set; }

        public bool OFF_ResetOrderDateOnFirstScan { get; set; }

        public bool OFF_ConsolidateOnInScan { get; set; }

        public bool OFF_DoNotExpectPOD { get; set; }

        public bool OFF_NoEDIExportToTerminal { get; set; }

        /// <summary>
        /// Keep flags matching the flags above. OFF_KeepResetOrderDateOnScan pairs by meaning with
        /// OFF_ResetOrderDateOnFirstScan even though the names differ, so a search by exact name
        /// will not find the partner.
        /// </summary>
        public bool OFF_KeepValidOrder { get; set; }

        public bool OFF_KeepReadyForInvoicing { get; set; }

        public bool OFF_KeepNotToBeInvoiced { get; set; }

        public bool OFF_KeepNotToBeCredited { get; set; }

        public bool OFF_KeepIncludeInStatistics { get; set; }

        public bool OFF_KeepHideUntilScanned { get; set; }

        public bool OFF_KeepResetOrderDateOnScan { get; set; }

        public bool OFF_KeepConsolidateOnInScan { get; set; }

        public bool OFF_KeepDoNotExpectPOD { get; set; }

        public bool OFF_KeepNoEDIExportToTerminal { get; set; }

        /// <summary>
        /// Keep flags for other order fields. The five numbered ones line up by number with
        /// OFF_ExtraId1Name through OFF_ExtraId5Name further down.
        /// </summary>
        public bool OFF_KeepFreightBill { get; set; }

        public bool OFF_KeepSendersRef { get; set; }

        public bool OFF_KeepReceiversRef { get; set; }

        public bool OFF_KeepGoodsType { get; set; }

        public bool OFF_KeepRegion { get; set; }

        public bool OFF_KeepTrail { get; set; }

        public bool OFF_KeepExtraId1 { get; set; }

        public bool OFF_KeepExtraId2 { get; set; }

        public bool OFF_KeepExtraId3 { get; set; }

        public bool OFF_KeepExtraId4 { get; set; }

        public bool OFF_KeepExtraId5 { get; set; }

        public bool OFF_IncludeInterestInv { get; set; }

        public bool OFF_ApplyReminderFeeInv { get; set; }

        public bool OFF_SortOnLastNameInResourcePicker { get; set; }

        public bool OFF_NoPrivateMessages { get; set; }

        public bool OFF_ConstructionCompany { get; set; }

        public bool OFF_SeparateConstructionInvoices { get; set; }

        public bool OFF_SkipLoadingCreditNoteYearlySummaries { get; set; }

        public bool OFF_IgnoreQuantityCalculatingPackages { get; set; }

        public bool OFF_IncludeLengthDigitInOcrNumber { get; set; }

        public bool OFF_InvoicePricesIncludeFuelExtra { get; set; }

        public bool OFF_InvoicePricesIncludeCurrencyExtra { get; set; }

        public bool OFF_InvoicePricesIncludeDeliveryOptions { get; set; }

        public bool OFF_SupplierBillPricesIncludeFuelExtra { get; set; }

        public bool OFF_SupplierBillPricesIncludeCurrencyExtra { get; set; }

        public bool OFF_SupplierBillOnlyAfterPaidInvoice { get; set; }

        public bool OFF_InvoiceNegativePriceItemsAsCorrections { get; set; }

        public bool OFF_AllowPackageChangeInvoiceClosed { get; set; }

        public bool OFF_GrossCalculationFuelExtraSupplierBill { get; set; }

        public bool OFF_GrossCalculationCurrencyExtraSupplierBill { get; set; }

        public bool OFF_PricingWeightPerPackage { get; set; }

        public bool OFF_NoPackageVolumeCalculation { get; set; }

        public bool OFF_LockOrderOnInvoiceStatus { get; set; }

        public bool OFF_AutoPayCreditNotes { get; set; }

        public bool OFF_ShowCurrentOfficeInternetOrdersOnly { get; set; }

        public bool OFF_LookupCurrentOfficeResourcesOnly { get; set; }

        public bool OFF_ManualInvoiceDateWhenCreate { get; set; }

        public bool OFF_AlwaysCleanupPodExists { get; set; }

        public bool OFF_SpawnNewOrderOnScanMissingPackage { get; set; }

        public bool OFF_DispatchAllowVehicleAndDriverIndependently { get; set; }

        public bool OFF_CheckReadyForInvoicingPendingChanges { get; set; }

        public bool OFF_UncheckReadyForInvoicingOnAddServiceAdded { get; set; }

        public bool OFF_UncheckReadyForInvoicingOnPriceItemAdded { get; set; }

        public bool OFF_GenerateFreightBillNumberScheduledOrders { get; set; }

        public bool OFF_GeneratePackageIdScheduledOrders { get; set; }

        public bool OFF_UseCurrentVatCorrections { get; set; }

        public bool OFF_UseNextWorkingDayAsPodDate { get; set; }

        public bool OFF_SeparateInvoiceNumbersForRegions { get; set; }

        public bool OFF_SendInternetOrderConfirmation { get; set; }

        public bool OFF_LogOrderViewing { get; set; }

        public bool OFF_CreatePriceItemsAutoPricing { get; set; }

        public bool OFF_FreightBillScanAutoCreateOrder { get; set; }

        /// <summary>
        /// Track-and-trace flags, each a separate bool column read by direct cast in Load. The
        /// class keeps no rule between them, so any combination can be stored.
        /// </summary>
        public bool OFF_TrackAndTraceDeliveryId { get; set; }

        public bool OFF_TrackAndTraceFreightBill { get; set; }

        public bool OFF_TrackAndTraceIncludeUnknown { get; set; }

        public bool OFF_TrackAndTracePackageId { get; set; }

        public bool OFF_TrackAndTraceSenderReference { get; set; }

        public bool OFF_TrackAndTraceReceiverReference { get; set; }

        public bool OFF_TrackAndTraceGuid { get; set; }

        public bool OFF_TrackAndTraceShowAttachments { get; set; }

        public bool OFF_TrackAndTraceShowScans { get; set; }

        public bool OFF_TrackAndTraceShowStatuses { get; set; }

        public bool OFF_TrackAndTraceShowPods { get; set; }

        public bool OFF_TrackAndTraceShowPodSignature { get; set; }

        public bool OFF_TrackAndTraceShowPodPackages { get; set; }

        public bool OFF_TrackAndTraceShowSummary { get; set; }

        public bool OFF_TrackAndTraceShowResource { get; set; }

        public bool OFF_TrackAndTraceShowMap { get; set; }

        public bool OFF_TrackAndTraceShowScanningPosition { get; set; }

        public bool OFF_TrackAndTraceShowCombinationOrder { get; set; }

        public bool OFF_TrackAndTraceShowSender { get; set; }

        public bool OFF_TrackAndTraceShowPackages { get; set; }

        public bool OFF_TrackAndTraceShowVolume { get; set; }

        public bool OFF_TrackAndTraceShowWeight { get; set; }

        public bool OFF_SendPushMessagesToMobileDevices { get; set; }

        public bool OFF_NoWrongLocationScans { get; set; }

        public bool OFF_SplitShipmentDuringTerminalScan { get; set; }

        public bool OFF_AlwaysUpdateScanStatus { get; set; }

        public bool OFF_LockConsecutiveShipments { get; set; }

        public bool OFF_SetResourceOnNewPriceItemFromMdc { get; set; }

        public bool OFF_EnableInternalCustomers { get; set; }

        public bool OFF_PackageScanSetStatusOnFinalDelivery { get; set; }

        public bool OFF_FreightBillScanSetStatusOnFinalDelivery { get; set; }

        public bool OFF_NoResetOrderDateAfterStatusChange { get; set; }

        public bool OFF_AutoDispatchExistingOrdersOnServiceChanged { get; set; }

        public bool OFF_InvoiceShowFromDate { get; set; }

        public bool OFF_InvoiceShowAccountingDate { get; set; }

        public bool OFF_ShowSplitShipmentWindow { get; set; }

        public bool OFF_ShowSplitShipmentHeadShipment { get; set; }

        public bool OFF_RouteAssignedShipmentsAutomatically { get; set; }

        public bool OFF_SeparateNoFuelExtra { get; set; }

        /// <summary>
        /// Nullable minute counts read through Util.CheckForNullableInteger. Null stays separate
        /// from 0, so code using them must handle both cases.
        /// </summary>
        public int? OFF_EstimatedTimesRoundingMinutes { get; set; }

        public int? OFF_EstimatedTimesMinutesBefore { get; set; }

        public int? OFF_EstimatedTimesMinutesAfter { get; set; }

        /// <summary>
        /// Text properties. The constructor starts each one at string.Empty. Load reads them with
        /// direct (string) casts, which throw InvalidCastException if a column holds DBNull, so
        /// these columns must be non-null in the source row.
        /// </summary>
        public string OFF_Name { get; set; }

        public string OFF_InternetName { get; set; }

        public string OFF_Code { get; set; }

        public string OFF_OrgNo { get; set; }

        public string OFF_BoardLocation { get; set; }

        public string OFF_AccountNoBG { get; set; }

        public string OFF_AccountNoPG { get; set; }

        public string OFF_VATNumber { get; set; }

        public string OFF_OVTNumber { get; set; }

        public string OFF_IBAN { get; set; }

        public string OFF_BIC { get; set; }

        public string OFF_InvText { get; set; }

        public string OFF_EmailAddress { get; set; }

        public string OFF_EmailAddressCc { get; set; }

        public string OFF_PhoneNo { get; set; }

        public string OFF_FaxNo { get; set; }

        public string OFF_TrackAndTraceMessage { get; set; }

        /// <summary>
        /// Read by direct unboxing cast. This needs the column to arrive as System.Decimal exactly:
        /// a boxed double or int in that column throws InvalidCastException instead of converting.
        /// </summary>
        public decimal OFF_AcceptedPaymentDifference { get; set; }

        /// <summary>
        /// Plain int counts read by direct cast. The same exact-type rule applies, so a column that
        /// arrives as a boxed long or short would throw.
        /// </summary>
        public int OFF_AddressHistoryDays { get; set; }

        /// <summary>
        /// Nullable bounds read through Util.CheckForNullableInteger. Nothing in this class checks
        /// that Min is not greater than Max, or that either is set when the other is.
        /// </summary>
        public int? OFF_CustomerNumberMin { get; set; }

        public int? OFF_CustomerNumberMax { get; set; }

        public int OFF_AutoDispatchDepth { get; set; }

        public int OFF_AutoDispatchRouteInstanceDays { get; set; }

        public int OFF_ExtraDispatchCleanupDays { get; set; }

        public int OFF_ExtraDispatchCleanupDaysWithoutPOD { get; set; }

        /// <summary>
        /// Unlike the two cleanup-day counts above it, this one is int? and goes through
        /// Util.CheckForNullableInteger, so its column may be DBNull.
        /// </summary>
        public int? OFF_ExtraDispatchDeepCleanupDays { get; set; }

        /// <summary>
        /// Both routing settings are int rather than bool or an enum. The class puts no range on
        /// them and stores whatever integer the column holds.
        /// </summary>
        public int OFF_RoutingAvoidFerries { get; set; }

        public int OFF_RoutingOptimization { get; set; }

        /// <summary>
        /// Invoice address and contact text fields. Each starts empty in the constructor and is
        /// replaced wholesale by Load.
        /// </summary>
        public string OFF_AddrLine1Inv { get; set; }

        public string OFF_AddrLine2Inv { get; set; }

        public string OFF_AddrLine3Inv { get; set; }

        public string OFF_CompanyInv { get; set; }

        public string OFF_StreetInv { get; set; }

        public string OFF_StreetNoInv { get; set; }

        public string OFF_CityInv { get; set; }

        public string OFF_StateInv { get; set; }

        public string OFF_ZipCodeInv { get; set; }

        public string OFF_NameInv { get; set; }

        public string OFF_RemarkTimeInv { get; set; }

        public string OFF_InvoiceReference { get; set; }

        public string OFF_ContactPhoneInv { get; set; }

        public string OFF_ContactFaxInv { get; set; }

        /// <summary>
        /// Five numbered extra-dimension names, each its own string column, loaded in order 1 to 5.
        /// </summary>
        public string OFF_ExtraDimension1Name { get; set; }

        public string OFF_ExtraDimension2Name { get; set; }

        public string OFF_ExtraDimension3Name { get; set; }

        public string OFF_ExtraDimension4Name { get; set; }

        public string OFF_ExtraDimension5Name { get; set; }

        /// <summary>
        /// SMTP settings. The port is kept as text, not a number, so any parsing happens in the
        /// code that uses it. The SSL and log flags are bools that Load casts directly.
        /// </summary>
        public string OFF_SMTPServer { get; set; }

        public string OFF_SMTPPort { get; set; }

        public string OFF_SMTPUsername { get; set; }

        public string OFF_SMTPPassword { get; set; }

        public bool OFF_SMTPEnableSSL { get; set; }

        public bool OFF_SMTPLog { get; set; }

        public string OFF_ContactEmailInv { get; set; }

        public string OFF_ContactUrlInv { get; set; }

        public string OFF_BankDetailsInv { get; set; }

        public string OFF_OfficeDetailsInv { get; set; }

        public string OFF_SapId { get; set; }

        public string OFF_SMSPassword { get; set; }

        /// <summary>
        /// Text settings with the Sie prefix. OFF_SieDate is a string, not a DateTime, and the
        /// numbered OFF_SieEconomicUnit1 to 5 sit beside OFF_EconomicUnit1Name to 5 below. The
        /// class links the two sets only by number in their names.
        /// </summary>
        public string OFF_SieCustomer { get; set; }

        public string OFF_SieTransactionId { get; set; }

        public string OFF_SieDate { get; set; }

        public string OFF_SieEconomicUnit1 { get; set; }

        public string OFF_SieEconomicUnit2 { get; set; }

        public string OFF_SieEconomicUnit3 { get; set; }

        public string OFF_SieEconomicUnit4 { get; set; }

        public string OFF_SieEconomicUnit5 { get; set; }

        public string OFF_SieRegion { get; set; }

        public string OFF_SieVerification { get; set; }

        public string OFF_EconomicUnit1Name { get; set; }

        public string OFF_EconomicUnit2Name { get; set; }

        public string OFF_EconomicUnit3Name { get; set; }

        public string OFF_EconomicUnit4Name { get; set; }

        public string OFF_EconomicUnit5Name { get; set; }

        public string OFF_ExtraId1Name { get; set; }

        public string OFF_ExtraId2Name { get; set; }

        public string OFF_ExtraId3Name { get; set; }

        public string OFF_ExtraId4Name { get; set; }

        public string OFF_ExtraId5Name { get; set; }

        public DateTime? OFF_InvoiceDateNotBefore { get; set; }

        public DateTime? OFF_PaymentDateNotBefore { get; set; }

        /// <summary>
        /// Non-nullable DateTime. Before Load runs it holds default(DateTime), which is
        /// DateTime.MinValue. Load needs the column to be a non-null DateTime.
        /// </summary>
        public DateTime OFF_CutoffTimeWorkStartTime { get; set; }

        /// <summary>
        /// Integer intervals and timeouts, each read by direct cast. The class sets no unit and no
        /// range for them.
        /// </summary>
        public int OFF_LiveStatisticsInterval { get; set; }

        public int OFF_PackageMissingTimeout { get; set; }

        public int OFF_TerminalWorkTimeout { get; set; }

        public bool OFF_TerminalLogonAsHub { get; set; }

        public int OFF_TerminalCurrentBatchId { get; set; }

        public bool OFF_EarlyPrintOnInScan { get; set; }

        public bool OFF_ScalePrintoutsToPrintArea { get; set; }

        /// <summary>
        /// Print offsets as decimals, read by direct unboxing, so the columns must deliver
        /// System.Decimal.
        /// </summary>
        public decimal OFF_OffsetPrintoutsX { get; set; }

        public decimal OFF_OffsetPrintoutsY { get; set; }

        /// <summary>
        /// Web-related text settings. The constructor sets all three to string.Empty and Load
        /// replaces them from the row.
        /// </summary>
        public string OFF_InternetBaseUrl { get; set; }

        public string OFF_InternetGoogleApiKey { get; set; }

        public string OFF_InternetImageUrl { get; set; }

        public bool OFF_InternetUseNewWeb { get; set; }

        public bool OFF_ConsignmentChildrenCostAccounting { get; set; }

        public bool OFF_SetResourceOnArrivalScanIfEmpty { get; set; }

        /// <summary>
        /// OFF_Active is loaded from its own column and is a separate property from the inherited
        /// IsActive. The constructor sets IsActive to true, while Load sets only OFF_Active, so the
        /// two can hold different values after loading.
        /// </summary>
        public bool OFF_Active { get; set; }

        public bool OFF_EnableMDC { get; set; }

        public bool OFF_EnableMobile { get; set; }

        /// <summary>
        /// Child collections. The constructor creates both as empty lists, so code can add to or
        /// enumerate them on a new object without a null check.
        /// </summary>
        public List<OfficeReport> OfficeReports { get; set; }

        public List<RoutingAttribute> RoutingAttributes { get; set; }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Sets defaults only. Non-string value properties keep their type defaults (0, false, null
        /// for nullable types, DateTime.MinValue), and nothing here touches the database.
        /// </summary>
        public Office()
        {
            // Each string property is set to string.Empty so a new object has no null text. The
            // assignments are independent, so their order does not matter.
            OFF_Name = string.Empty;
            OFF_InternetName = string.Empty;
            OFF_Code = string.Empty;
            OFF_OrgNo = string.Empty;
            OFF_BoardLocation = string.Empty;
            OFF_AccountNoBG = string.Empty;
            OFF_AccountNoPG = string.Empty;
            OFF_VATNumber = string.Empty;
            OFF_OVTNumber = string.Empty;
            OFF_IBAN = string.Empty;
            OFF_BIC = string.Empty;
            OFF_InvText = string.Empty;
            OFF_EmailAddress = string.Empty;
            OFF_EmailAddressCc = string.Empty;
            OFF_PhoneNo = string.Empty;
            OFF_FaxNo = string.Empty;
            OFF_TrackAndTraceMessage = string.Empty;
            OFF_AddrLine1Inv = string.Empty;
            OFF_AddrLine2Inv = string.Empty;
            OFF_AddrLine3Inv = string.Empty;
            OFF_CompanyInv = string.Empty;
            OFF_StreetInv = string.Empty;
            OFF_StreetNoInv = string.Empty;
            OFF_CityInv = string.Empty;
            OFF_StateInv = string.Empty;
            OFF_ZipCodeInv = string.Empty;
            OFF_NameInv = string.Empty;
            OFF_RemarkTimeInv = string.Empty;
            OFF_InvoiceReference = string.Empty;
            OFF_ContactPhoneInv = string.Empty;
            OFF_ContactFaxInv = string.Empty;
            OFF_ExtraDimension1Name = string.Empty;
            OFF_ExtraDimension2Name = string.Empty;
            OFF_ExtraDimension3Name = string.Empty;
            OFF_ExtraDimension4Name = string.Empty;
            OFF_ExtraDimension5Name = string.Empty;
            OFF_SMTPServer = string.Empty;
            OFF_SMTPPort = string.Empty;
            OFF_SMTPUsername = string.Empty;
            OFF_SMTPPassword = string.Empty;
            OFF_ContactEmailInv = string.Empty;
            OFF_ContactUrlInv = string.Empty;
            OFF_BankDetailsInv = string.Empty;
            OFF_OfficeDetailsInv = string.Empty;
            OFF_SapId = string.Empty;
            OFF_SMSPassword = string.Empty;
            OFF_SieCustomer = string.Empty;
            OFF_SieTransactionId = string.Empty;
            OFF_SieDate = string.Empty;
            OFF_SieEconomicUnit1 = string.Empty;
            OFF_SieEconomicUnit2 = string.Empty;
            OFF_SieEconomicUnit3 = string.Empty;
            OFF_SieEconomicUnit4 = string.Empty;
            OFF_SieEconomicUnit5 = string.Empty;
            OFF_SieRegion = string.Empty;
            OFF_SieVerification = string.Empty;
            OFF_EconomicUnit1Name = string.Empty;
            OFF_EconomicUnit2Name = string.Empty;
            OFF_EconomicUnit3Name = string.Empty;
            OFF_EconomicUnit4Name = string.Empty;
            OFF_EconomicUnit5Name = string.Empty;
            OFF_ExtraId1Name = string.Empty;
            OFF_ExtraId2Name = string.Empty;
            OFF_ExtraId3Name = string.Empty;
            OFF_ExtraId4Name = string.Empty;
            OFF_ExtraId5Name = string.Empty;
            OFF_InternetBaseUrl = string.Empty;
            OFF_InternetGoogleApiKey = string.Empty;
            OFF_InternetImageUrl = string.Empty;

            // IsActive belongs to ModelBase. Load does not change it, so it stays true after
            // loading even when the OFF_Active column is false.
            IsActive = true;

            // Fresh lists are created per instance, so two Office objects never share a collection
            // through this constructor.
            OfficeReports = new List<OfficeReport>();
            RoutingAttributes = new List<RoutingAttribute>();
        }
        #endregion

        #region Load

        #region LoadAsSearchResult

        /// <summary>
        /// Fills only OFF_Id and OFF_Name, so it works with a row from a narrow query that has just
        /// those two columns. Every other property keeps its constructor default, and the object
        /// only holds a full record after Load.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            // OFF_Id is inherited, not declared in this class. Both casts are direct, so DBNull or
            // a non-int or non-string value throws, and a missing column makes the DataRow indexer
            // throw ArgumentException.
            OFF_Id = (int)dr["OFF_Id"];
            OFF_Name = (string)dr["OFF_Name"];
        }
        #endregion

        #region Load()

        /// <summary>
        /// Needs a row with every column it names; the first missing column throws
        /// ArgumentException. Assignments run top to bottom, so an exception leaves earlier
        /// properties loaded and later ones at their old values. For example, DBNull in OFF_CII_Id
        /// passes through Util.CheckForNullInteger, but DBNull in OFF_MEG_Id makes the (int) cast
        /// throw with the ids up to OFF_CII_Id already set.
        /// </summary>
        public void Load(DataRow dr)
        {
            // Loads OFF_Id and OFF_Name first, which is why OFF_Name is not read again below.
            // Removing this call would leave both unset by Load.
            LoadAsSearchResult(dr);
            OFF_PLI_Id = (int)dr["OFF_PLI_Id"];
            OFF_ITS_Id = (int)dr["OFF_ITS_Id"];
            OFF_IAG_Id = (int)dr["OFF_IAG_Id"];
            OFF_CUC_Id = (int)dr["OFF_CUC_Id"];
            OFF_COU_Id = (int)dr["OFF_COU_Id"];
            OFF_COU_Id_Invoice = (int)dr["OFF_COU_Id_Invoice"];
            OFF_CUR_Id = (int)dr["OFF_CUR_Id"];
            // Read through the helper, unlike its direct-cast neighbours. Switching this to a
            // direct (int) cast would make a DBNull column throw InvalidCastException.
            OFF_CII_Id = Util.CheckForNullInteger(dr["OFF_CII_Id"]);
            OFF_MEG_Id = (int)dr["OFF_MEG_Id"];
            OFF_WSS_Id = Util.CheckForNullInteger(dr["OFF_WSS_Id"]);
            OFF_ARG_Id = (int)dr["OFF_ARG_Id"];
            OFF_ASC_Id = (int)dr["OFF_ASC_Id"];
            OFF_TAX_Id = (int)dr["OFF_TAX_Id"];
            OFF_TAX_Id_DirectExpense = (int)dr["OFF_TAX_Id_DirectExpense"];
            OFF_TAX_Id_InvoiceInterest = (int)dr["OFF_TAX_Id_InvoiceInterest"];
            OFF_TAX_Id_InvoiceReminderFee = (int)dr["OFF_TAX_Id_InvoiceReminderFee"];
            OFF_TAX_Id_ReverseConstruction = (int)dr["OFF_TAX_Id_ReverseConstruction"];
            OFF_IPC_Id = (int)dr["OFF_IPC_Id"];
            // Another helper read among direct casts. Each column's read method is chosen line by
            // line, so a new column needs the same choice made for it.
            OFF_PTL_Id = Util.CheckForNullInteger(dr["OFF_PTL_Id"]);
            OFF_IMO_Id = (int)dr["OFF_IMO_Id"];
            OFF_IIR_Id = (int)dr["OFF_IIR_Id"];
            OFF_INU_Id = (int)dr["OFF_INU_Id"];
            OFF_RPA_Id_Employee = (int)dr["OFF_RPA_Id_Employee"];
            OFF_RPA_Id_Supplier = (int)dr["OFF_RPA_Id_Supplier"];
            OFF_RPA_Id_Subcontractor = (int)dr["OFF_RPA_Id_Subcontractor"];
            OFF_ICS_Id = (int)dr["OFF_ICS_Id"];
            OFF_ROG_Id = (int)dr["OFF_ROG_Id"];
            OFF_ADS_Id = (int)dr["OFF_ADS_Id"];
            OFF_ADS_Id_Internet = (int)dr["OFF_ADS_Id_Internet"];
            OFF_ADS_Id_EditorForms = (int)dr["OFF_ADS_Id_EditorForms"];
            OFF_IOS_Id = (int)dr["OFF_IOS_Id"];
            OFF_IOS_Id_Supplier = (int)dr["OFF_IOS_Id_Supplier"];
            OFF_IOS_Id_Employee = (int)dr["OFF_IOS_Id_Employee"];
            OFF_IOS_Id_Vehicle = (int)dr["OFF_IOS_Id_Vehicle"];
            OFF_IOS_Id_Subcontractor = (int)dr["OFF_IOS_Id_Subcontractor"];
            OFF_IOS_Id_Terminal = (int)dr["OFF_IOS_Id_Terminal"];
            OFF_INT_Id = (int)dr["OFF_INT_Id"];
            OFF_MRT_Id = (int)dr["OFF_MRT_Id"];
            // These two are read through Util.CheckForNullInteger, while the USR ids that follow
            // use direct casts.
            OFF_CAC_Id = Util.CheckForNullInteger(dr["OFF_CAC_Id"]);
            OFF_GZC_Id_Queue = Util.CheckForNullInteger(dr["OFF_GZC_Id_Queue"]);
            OFF_USR_Id_Internet = (int)dr["OFF_USR_Id_Internet"];
            OFF_USR_Id_MDC = (int)dr["OFF_USR_Id_MDC"];
            OFF_USR_Id_ExternalMessaging = (int)dr["OFF_USR_Id_ExternalMessaging"];
            OFF_USR_Id_System = (int)dr["OFF_USR_Id_System"];
            OFF_USR_Id_TerminalApplication = (int)dr["OFF_USR_Id_TerminalApplication"];
            OFF_OCR_Id = (int)dr["OFF_OCR_Id"];
            // From here to OFF_SCS_Id, every id is read through the helper except
            // OFF_BAA_Id_AutomaticPayment, which uses a direct cast and so needs a non-null
            // column.
            OFF_PAI_Id = Util.CheckForNullInteger(dr["OFF_PAI_Id"]);
            OFF_FEG_Id = Util.CheckForNullInteger(dr["OFF_FEG_Id"]);
            OFF_CEG_Id = Util.CheckForNullInteger(dr["OFF_CEG_Id"]);
            OFF_BAA_Id_AutomaticPayment = (int)dr["OFF_BAA_Id_AutomaticPayment"];
            OFF_BAT_Id_AutomaticPayment = Util.CheckForNullInteger(dr["OFF_BAT_Id_AutomaticPayment"]);
            OFF_BAT_Id_NegativeSupplierBills = Util.CheckForNullInteger(dr["OFF_BAT_Id_NegativeSupplierBills"]);
            OFF_SCS_Id = Util.CheckForNullInteger(dr["OFF_SCS_Id"]);
            OFF_ACM_Id = (int)dr["OFF_ACM_Id"];
            OFF_ACT_Id = (int)dr["OFF_ACT_Id"];
            OFF_WCA_Id = (int)dr["OFF_WCA_Id"];
            // This run of helper reads covers OFF_REG_Id through OFF_SCO_Id_AutoDispatch,
            // including all five GIP ids and the four AutoDispatch ids.
            OFF_REG_Id = Util.CheckForNullInteger(dr["OFF_REG_Id"]);
            OFF_TRA_Id = Util.CheckForNullInteger(dr["OFF_TRA_Id"]);
            OFF_CUS_Id_FreightBillScanAutoCreate = Util.CheckForNullInteger(dr["OFF_CUS_Id_FreightBillScanAutoCreate"]);
            OFF_GIP_Id_Map = Util.CheckForNullInteger(dr["OFF_GIP_Id_Map"]);
            OFF_GIP_Id_AddressLocation = Util.CheckForNullInteger(dr["OFF_GIP_Id_AddressLocation"]);
            OFF_GIP_Id_Distance = Util.CheckForNullInteger(dr["OFF_GIP_Id_Distance"]);
            OFF_GIP_Id_Routing = Util.CheckForNullInteger(dr["OFF_GIP_Id_Routing"]);
            OFF_GIP_Id_MultiRouting = Util.CheckForNullInteger(dr["OFF_GIP_Id_MultiRouting"]);
            OFF_OFF_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_OFF_Id_AutoDispatch"]);
            OFF_VHC_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_VHC_Id_AutoDispatch"]);
            OFF_EMP_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_EMP_Id_AutoDispatch"]);
            OFF_SCO_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_SCO_Id_AutoDispatch"]);
            // The two PCA ids use direct casts. The PAT, PIE, OCT and WLG ids after them use the
            // helper.
            OFF_PCA_Id_FreightBill = (int)dr["OFF_PCA_Id_FreightBill"];
            OFF_PCA_Id_PackageId = (int)dr["OFF_PCA_Id_PackageId"];
            OFF_PAT_Id_WeightCorrection = Util.CheckForNullInteger(dr["OFF_PAT_Id_WeightCorrection"]);
            OFF_PIE_Id_FreightBill = Util.CheckForNullInteger(dr["OFF_PIE_Id_FreightBill"]);
            OFF_PIE_Id_PackageId = Util.CheckForNullInteger(dr["OFF_PIE_Id_PackageId"]);
            OFF_OCT_Id_Inscan = Util.CheckForNullInteger(dr["OFF_OCT_Id_Inscan"]);
            OFF_WLG_Id = Util.CheckForNullInteger(dr["OFF_WLG_Id"]);
            // OFF_CNT_Id uses a direct cast, and the five IMG ids after it use the helper.
            OFF_CNT_Id = (int)dr["OFF_CNT_Id"];
            OFF_IMG_Id_Small = Util.CheckForNullInteger(dr["OFF_IMG_Id_Small"]);
            OFF_IMG_Id_Large = Util.CheckForNullInteger(dr["OFF_IMG_Id_Large"]);
            OFF_IMG_Id_Internet = Util.CheckForNullInteger(dr["OFF_IMG_Id_Internet"]);
            OFF_IMG_Id_BackgroundInternet = Util.CheckForNullInteger(dr["OFF_IMG_Id_BackgroundInternet"]);
            OFF_IMG_Id_VehicleIcon = Util.CheckForNullInteger(dr["OFF_IMG_Id_VehicleIcon"]);
            // Bool columns from here on use direct (bool) casts, except the two nullable flags
            // read through Util.CheckForNullableBool.
            OFF_UpdateCollectionFreights = (bool)dr["OFF_UpdateCollectionFreights"];
            OFF_CheckCreditForPayers = (bool)dr["OFF_CheckCreditForPayers"];
            OFF_UseScheduledPlanning = (bool)dr["OFF_UseScheduledPlanning"];
            OFF_UseContainerPlanning = (bool)dr["OFF_UseContainerPlanning"];
            OFF_UseQueue = (bool)dr["OFF_UseQueue"];
            OFF_GroupQueueByVehicleType = (bool)dr["OFF_GroupQueueByVehicleType"];
            OFF_GroupQueueByZone = (bool)dr["OFF_GroupQueueByZone"];
            OFF_GroupQueueByRegion = (bool)dr["OFF_GroupQueueByRegion"];
            OFF_ValidateInternetOrders = (bool)dr["OFF_ValidateInternetOrders"];
            OFF_ValidateInternetSupplierOrders = (bool)dr["OFF_ValidateInternetSupplierOrders"];
            OFF_ValidateMobileDeviceOrders = (bool)dr["OFF_ValidateMobileDeviceOrders"];
            OFF_ValidateEdiOrders = (bool)dr["OFF_ValidateEdiOrders"];
            OFF_GiveAutoDispatchDeliveryPointsToLineHaul = (bool)dr["OFF_GiveAutoDispatchDeliveryPointsToLineHaul"];
            OFF_GiveAutoDispatchPickupPointsToLineHaul = (bool)dr["OFF_GiveAutoDispatchPickupPointsToLineHaul"];
            OFF_ValidOrder = (bool)dr["OFF_ValidOrder"];
            OFF_ReadyForInvoicing = (bool)dr["OFF_ReadyForInvoicing"];
            OFF_NotToBeInvoiced = (bool)dr["OFF_NotToBeInvoiced"];
            OFF_NotToBeCredited = (bool)dr["OFF_NotToBeCredited"];
            // These two go through the nullable-bool helper because their properties are bool?. A
            // direct (bool) cast would throw on DBNull and could not yield null.
            OFF_IncludeInStatistics = Util.CheckForNullableBool(dr["OFF_IncludeInStatistics"]);
            OFF_HideUntilScanned = Util.CheckForNullableBool(dr["OFF_HideUntilScanned"]);
            OFF_ResetOrderDateOnFirstScan = (bool)dr["OFF_ResetOrderDateOnFirstScan"];
            OFF_ConsolidateOnInScan = (bool)dr["OFF_ConsolidateOnInScan"];
            OFF_DoNotExpectPOD = (bool)dr["OFF_DoNotExpectPOD"];
            OFF_NoEDIExportToTerminal = (bool)dr["OFF_NoEDIExportToTerminal"];
            // The Keep flags are loaded right after the flags they pair with by name. Each still
            // reads its own column, so the order only affects which properties are already set if
            // an exception is thrown.
            OFF_KeepValidOrder = (bool)dr["OFF_KeepValidOrder"];
            OFF_KeepReadyForInvoicing = (bool)dr["OFF_KeepReadyForInvoicing"];
            OFF_KeepNotToBeInvoiced = (bool)dr["OFF_KeepNotToBeInvoiced"];
            OFF_KeepNotToBeCredited = (bool)dr["OFF_KeepNotToBeCredited"];
            OFF_KeepIncludeInStatistics = (bool)dr["OFF_KeepIncludeInStatistics"];
            OFF_KeepHideUntilScanned = (bool)dr["OFF_KeepHideUntilScanned"];
            OFF_KeepResetOrderDateOnScan = (bool)dr["OFF_KeepResetOrderDateOnScan"];
            OFF_KeepConsolidateOnInScan = (bool)dr["OFF_KeepConsolidateOnInScan"];
            OFF_KeepDoNotExpectPOD = (bool)dr["OFF_KeepDoNotExpectPOD"];
            OFF_KeepNoEDIExportToTerminal = (bool)dr["OFF_KeepNoEDIExportToTerminal"];
            OFF_KeepFreightBill = (bool)dr["OFF_KeepFreightBill"];
            OFF_KeepSendersRef = (bool)dr["OFF_KeepSendersRef"];
            OFF_KeepReceiversRef = (bool)dr["OFF_KeepReceiversRef"];
            OFF_KeepGoodsType = (bool)dr["OFF_KeepGoodsType"];
            OFF_KeepRegion = (bool)dr["OFF_KeepRegion"];
            OFF_KeepTrail = (bool)dr["OFF_KeepTrail"];
            OFF_KeepExtraId1 = (bool)dr["OFF_KeepExtraId1"];
            OFF_KeepExtraId2 = (bool)dr["OFF_KeepExtraId2"];
            OFF_KeepExtraId3 = (bool)dr["OFF_KeepExtraId3"];
            OFF_KeepExtraId4 = (bool)dr["OFF_KeepExtraId4"];
            OFF_KeepExtraId5 = (bool)dr["OFF_KeepExtraId5"];
            OFF_IncludeInterestInv = (bool)dr["OFF_IncludeInterestInv"];
            OFF_ApplyReminderFeeInv = (bool)dr["OFF_ApplyReminderFeeInv"];
            OFF_SortOnLastNameInResourcePicker = (bool)dr["OFF_SortOnLastNameInResourcePicker"];
            OFF_NoPrivateMessages = (bool)dr["OFF_NoPrivateMessages"];
            OFF_ConstructionCompany = (bool)dr["OFF_ConstructionCompany"];
            OFF_SeparateConstructionInvoices = (bool)dr["OFF_SeparateConstructionInvoices"];
            OFF_SkipLoadingCreditNoteYearlySummaries = (bool)dr["OFF_SkipLoadingCreditNoteYearlySummaries"];
            OFF_IgnoreQuantityCalculatingPackages = (bool)dr["OFF_IgnoreQuantityCalculatingPackages"];
            OFF_IncludeLengthDigitInOcrNumber = (bool)dr["OFF_IncludeLengthDigitInOcrNumber"];
            OFF_InvoicePricesIncludeFuelExtra = (bool)dr["OFF_InvoicePricesIncludeFuelExtra"];
            OFF_InvoicePricesIncludeCurrencyExtra = (bool)dr["OFF_InvoicePricesIncludeCurrencyExtra"];
            OFF_InvoicePricesIncludeDeliveryOptions = (bool)dr["OFF_InvoicePricesIncludeDeliveryOptions"];
            OFF_SupplierBillPricesIncludeFuelExtra = (bool)dr["OFF_SupplierBillPricesIncludeFuelExtra"];
            OFF_SupplierBillPricesIncludeCurrencyExtra = (bool)dr["OFF_SupplierBillPricesIncludeCurrencyExtra"];
            OFF_SupplierBillOnlyAfterPaidInvoice = (bool)dr["OFF_SupplierBillOnlyAfterPaidInvoice"];
            OFF_InvoiceNegativePriceItemsAsCorrections = (bool)dr["OFF_InvoiceNegativePriceItemsAsCorrections"];
            OFF_AllowPackageChangeInvoiceClosed = (bool)dr["OFF_AllowPackageChangeInvoiceClosed"];
            OFF_GrossCalculationFuelExtraSupplierBill = (bool)dr["OFF_GrossCalculationFuelExtraSupplierBill"];
            OFF_GrossCalculationCurrencyExtraSupplierBill = (bool)dr["OFF_GrossCalculationCurrencyExtraSupplierBill"];
            OFF_PricingWeightPerPackage = (bool)dr["OFF_PricingWeightPerPackage"];
            OFF_NoPackageVolumeCalculation = (bool)dr["OFF_NoPackageVolumeCalculation"];
            OFF_LockOrderOnInvoiceStatus = (bool)dr["OFF_LockOrderOnInvoiceStatus"];
            OFF_AutoPayCreditNotes = (bool)dr["OFF_AutoPayCreditNotes"];
            OFF_ShowCurrentOfficeInternetOrdersOnly = (bool)dr["OFF_ShowCurrentOfficeInternetOrdersOnly"];
            OFF_LookupCurrentOfficeResourcesOnly = (bool)dr["OFF_LookupCurrentOfficeResourcesOnly"];
            OFF_ManualInvoiceDateWhenCreate = (bool)dr["OFF_ManualInvoiceDateWhenCreate"];
            OFF_AlwaysCleanupPodExists = (bool)dr["OFF_AlwaysCleanupPodExists"];
            OFF_SpawnNewOrderOnScanMissingPackage = (bool)dr["OFF_SpawnNewOrderOnScanMissingPackage"];
            OFF_DispatchAllowVehicleAndDriverIndependently = (bool)dr["OFF_DispatchAllowVehicleAndDriverIndependently"];
            OFF_CheckReadyForInvoicingPendingChanges = (bool)dr["OFF_CheckReadyForInvoicingPendingChanges"];
            OFF_UncheckReadyForInvoicingOnAddServiceAdded = (bool)dr["OFF_UncheckReadyForInvoicingOnAddServiceAdded"];
            OFF_UncheckReadyForInvoicingOnPriceItemAdded = (bool)dr["OFF_UncheckReadyForInvoicingOnPriceItemAdded"];
            OFF_GenerateFreightBillNumberScheduledOrders = (bool)dr["OFF_GenerateFreightBillNumberScheduledOrders"];
            OFF_GeneratePackageIdScheduledOrders = (bool)dr["OFF_GeneratePackageIdScheduledOrders"];
            OFF_UseCurrentVatCorrections = (bool)dr["OFF_UseCurrentVatCorrections"];
            OFF_UseNextWorkingDayAsPodDate = (bool)dr["OFF_UseNextWorkingDayAsPodDate"];
            OFF_SeparateInvoiceNumbersForRegions = (bool)dr["OFF_SeparateInvoiceNumbersForRegions"];
            OFF_SendInternetOrderConfirmation = (bool)dr["OFF_SendInternetOrderConfirmation"];
            OFF_LogOrderViewing = (bool)dr["OFF_LogOrderViewing"];
            OFF_FreightBillScanAutoCreateOrder = (bool)dr["OFF_FreightBillScanAutoCreateOrder"];
            OFF_TrackAndTraceDeliveryId = (bool)dr["OFF_TrackAndTraceDeliveryId"];
            OFF_TrackAndTraceFreightBill = (bool)dr["OFF_TrackAndTraceFreightBill"];
            OFF_TrackAndTraceIncludeUnknown = (bool)dr["OFF_TrackAndTraceIncludeUnknown"];
            OFF_TrackAndTracePackageId = (bool)dr["OFF_TrackAndTracePackageId"];
            OFF_TrackAndTraceSenderReference = (bool)dr["OFF_TrackAndTraceSenderReference"];
            OFF_TrackAndTraceReceiverReference = (bool)dr["OFF_TrackAndTraceReceiverReference"];
            OFF_TrackAndTraceGuid = (bool)dr["OFF_TrackAndTraceGuid"];
            OFF_TrackAndTraceShowAttachments = (bool)dr["OFF_TrackAndTraceShowAttachments"];
            OFF_TrackAndTraceShowScans = (bool)dr["OFF_TrackAndTraceShowScans"];
            OFF_TrackAndTraceShowStatuses = (bool)dr["OFF_TrackAndTraceShowStatuses"];
            OFF_TrackAndTraceShowPods = (bool)dr["OFF_TrackAndTraceShowPods"];
            OFF_TrackAndTraceShowPodSignature = (bool)dr["OFF_TrackAndTraceShowPodSignature"];
            OFF_TrackAndTraceShowPodPackages = (bool)dr["OFF_TrackAndTraceShowPodPackages"];
            OFF_TrackAndTraceShowSummary = (bool)dr["OFF_TrackAndTraceShowSummary"];
            OFF_TrackAndTraceShowResource = (bool)dr["OFF_TrackAndTraceShowResource"];
            OFF_TrackAndTraceShowMap = (bool)dr["OFF_TrackAndTraceShowMap"];
            OFF_TrackAndTraceShowScanningPosition = (bool)dr["OFF_TrackAndTraceShowScanningPosition"];
            OFF_TrackAndTraceShowCombinationOrder = (bool)dr["OFF_TrackAndTraceShowCombinationOrder"];
            OFF_TrackAndTraceShowSender = (bool)dr["OFF_TrackAndTraceShowSender"];
            OFF_TrackAndTraceShowPackages = (bool)dr["OFF_TrackAndTraceShowPackages"];
            OFF_TrackAndTraceShowVolume = (bool)dr["OFF_TrackAndTraceShowVolume"];
            OFF_TrackAndTraceShowWeight = (bool)dr["OFF_TrackAndTraceShowWeight"];
            OFF_SendPushMessagesToMobileDevices = (bool)dr["OFF_SendPushMessagesToMobileDevices"];
            OFF_NoWrongLocationScans = (bool)dr["OFF_NoWrongLocationScans"];
            OFF_SplitShipmentDuringTerminalScan = (bool)dr["OFF_SplitShipmentDuringTerminalScan"];
            OFF_AlwaysUpdateScanStatus = (bool)dr["OFF_AlwaysUpdateScanStatus"];
            OFF_LockConsecutiveShipments = (bool)dr["OFF_LockConsecutiveShipments"];
            OFF_SetResourceOnNewPriceItemFromMdc = (bool)dr["OFF_SetResourceOnNewPriceItemFromMdc"];
            OFF_EnableInternalCustomers = (bool)dr["OFF_EnableInternalCustomers"];
            OFF_PackageScanSetStatusOnFinalDelivery = (bool)dr["OFF_PackageScanSetStatusOnFinalDelivery"];
            OFF_FreightBillScanSetStatusOnFinalDelivery = (bool)dr["OFF_FreightBillScanSetStatusOnFinalDelivery"];
            OFF_NoResetOrderDateAfterStatusChange = (bool)dr["OFF_NoResetOrderDateAfterStatusChange"];
            OFF_AutoDispatchExistingOrdersOnServiceChanged = (bool)dr["OFF_AutoDispatchExistingOrdersOnServiceChanged"];
            OFF_InvoiceShowFromDate = (bool)dr["OFF_InvoiceShowFromDate"];
            OFF_InvoiceShowAccountingDate = (bool)dr["OFF_InvoiceShowAccountingDate"];
            OFF_ShowSplitShipmentWindow = (bool)dr["OFF_ShowSplitShipmentWindow"];
            OFF_ShowSplitShipmentHeadShipment = (bool)dr["OFF_ShowSplitShipmentHeadShipment"];
            OFF_RouteAssignedShipmentsAutomatically = (bool)dr["OFF_RouteAssignedShipmentsAutomatically"];
            OFF_SeparateNoFuelExtra = (bool)dr["OFF_SeparateNoFuelExtra"];
            // The three estimated-time minute values use the nullable-int helper, so a DBNull
            // column becomes whatever that helper returns for int? rather than an exception.
            OFF_EstimatedTimesRoundingMinutes = Util.CheckForNullableInteger(dr["OFF_EstimatedTimesRoundingMinutes"]);
            OFF_EstimatedTimesMinutesBefore = Util.CheckForNullableInteger(dr["OFF_EstimatedTimesMinutesBefore"]);
            OFF_EstimatedTimesMinutesAfter = Util.CheckForNullableInteger(dr["OFF_EstimatedTimesMinutesAfter"]);
            // String columns start here, with direct casts that need non-null text in every
            // column. OFF_Name is absent because LoadAsSearchResult already set it.
            OFF_InternetName = (string)dr["OFF_InternetName"];
            OFF_Code = (string)dr["OFF_Code"];
            OFF_OrgNo = (string)dr["OFF_OrgNo"];
            OFF_BoardLocation = (string)dr["OFF_BoardLocation"];
            OFF_AccountNoBG = (string)dr["OFF_AccountNoBG"];
            OFF_AccountNoPG = (string)dr["OFF_AccountNoPG"];
            OFF_VATNumber = (string)dr["OFF_VATNumber"];
            OFF_OVTNumber = (string)dr["OFF_OVTNumber"];
            OFF_IBAN = (string)dr["OFF_IBAN"];
            OFF_BIC = (string)dr["OFF_BIC"];
            OFF_InvText = (string)dr["OFF_InvText"];
            OFF_EmailAddress = (string)dr["OFF_EmailAddress"];
            OFF_EmailAddressCc = (string)dr["OFF_EmailAddressCc"];
            OFF_PhoneNo = (string)dr["OFF_PhoneNo"];
            OFF_FaxNo = (string)dr["OFF_FaxNo"];
            OFF_TrackAndTraceMessage = (string)dr["OFF_TrackAndTraceMessage"];
            // The unboxing cast needs the column to arrive as System.Decimal; a double-typed
            // column would throw here.
            OFF_AcceptedPaymentDifference = (decimal)dr["OFF_AcceptedPaymentDifference"];
            OFF_AddressHistoryDays = (int)dr["OFF_AddressHistoryDays"];
            // Customer number bounds come through the nullable-int helper, while the dispatch
            // counts after them use direct casts, except OFF_ExtraDispatchDeepCleanupDays.
            OFF_CustomerNumberMin = Util.CheckForNullableInteger(dr["OFF_CustomerNumberMin"]);
            OFF_CustomerNumberMax = Util.CheckForNullableInteger(dr["OFF_CustomerNumberMax"]);
            OFF_AutoDispatchDepth = (int)dr["OFF_AutoDispatchDepth"];
            OFF_AutoDispatchRouteInstanceDays = (int)dr["OFF_AutoDispatchRouteInstanceDays"];
            OFF_ExtraDispatchCleanupDays = (int)dr["OFF_ExtraDispatchCleanupDays"];
            OFF_ExtraDispatchCleanupDaysWithoutPOD = (int)dr["OFF_ExtraDispatchCleanupDaysWithoutPOD"];
            // The only nullable value in this run of day counts, matching its int? property.
            OFF_ExtraDispatchDeepCleanupDays = Util.CheckForNullableInteger(dr["OFF_ExtraDispatchDeepCleanupDays"]);
            OFF_RoutingAvoidFerries = (int)dr["OFF_RoutingAvoidFerries"];
            OFF_RoutingOptimization = (int)dr["OFF_RoutingOptimization"];
            OFF_AddrLine1Inv = (string)dr["OFF_AddrLine1Inv"];
            OFF_AddrLine2Inv = (string)dr["OFF_AddrLine2Inv"];
            OFF_AddrLine3Inv = (string)dr["OFF_AddrLine3Inv"];
            OFF_CompanyInv = (string)dr["OFF_CompanyInv"];
            OFF_StreetInv = (string)dr["OFF_StreetInv"];
            OFF_StreetNoInv = (string)dr["OFF_StreetNoInv"];
            OFF_CityInv = (string)dr["OFF_CityInv"];
            OFF_StateInv = (string)dr["OFF_StateInv"];
            OFF_ZipCodeInv = (string)dr["OFF_ZipCodeInv"];
            OFF_NameInv = (string)dr["OFF_NameInv"];
            OFF_RemarkTimeInv = (string)dr["OFF_RemarkTimeInv"];
            OFF_InvoiceReference = (string)dr["OFF_InvoiceReference"];
            OFF_ContactPhoneInv = (string)dr["OFF_ContactPhoneInv"];
            OFF_ContactFaxInv = (string)dr["OFF_ContactFaxInv"];
            OFF_ExtraDimension1Name = (string)dr["OFF_ExtraDimension1Name"];
            OFF_ExtraDimension2Name = (string)dr["OFF_ExtraDimension2Name"];
            OFF_ExtraDimension3Name = (string)dr["OFF_ExtraDimension3Name"];
            OFF_ExtraDimension4Name = (string)dr["OFF_ExtraDimension4Name"];
            OFF_ExtraDimension5Name = (string)dr["OFF_ExtraDimension5Name"];
            OFF_SMTPServer = (string)dr["OFF_SMTPServer"];
            OFF_SMTPPort = (string)dr["OFF_SMTPPort"];
            OFF_SMTPUsername = (string)dr["OFF_SMTPUsername"];
            OFF_SMTPPassword = (string)dr["OFF_SMTPPassword"];
            // Two bool columns in the middle of the string reads; their direct (bool) casts need
            // non-null bit values.
            OFF_SMTPEnableSSL = (bool)dr["OFF_SMTPEnableSSL"];
            OFF_SMTPLog = (bool)dr["OFF_SMTPLog"];
            OFF_ContactEmailInv = (string)dr["OFF_ContactEmailInv"];
            OFF_ContactUrlInv = (string)dr["OFF_ContactUrlInv"];
            OFF_BankDetailsInv = (string)dr["OFF_BankDetailsInv"];
            OFF_OfficeDetailsInv = (string)dr["OFF_OfficeDetailsInv"];
            OFF_SapId = (string)dr["OFF_SapId"];
            OFF_SMSPassword = (string)dr["OFF_SMSPassword"];
            OFF_SieCustomer = (string)dr["OFF_SieCustomer"];
            OFF_SieTransactionId = (string)dr["OFF_SieTransactionId"];
            OFF_SieDate = (string)dr["OFF_SieDate"];
            OFF_SieEconomicUnit1 = (string)dr["OFF_SieEconomicUnit1"];
            OFF_SieEconomicUnit2 = (string)dr["OFF_SieEconomicUnit2"];
            OFF_SieEconomicUnit3 = (string)dr["OFF_SieEconomicUnit3"];
            OFF_SieEconomicUnit4 = (string)dr["OFF_SieEconomicUnit4"];
            OFF_SieEconomicUnit5 = (string)dr["OFF_SieEconomicUnit5"];
            OFF_SieRegion = (string)dr["OFF_SieRegion"];
            OFF_SieVerification = (string)dr["OFF_SieVerification"];
            OFF_EconomicUnit1Name = (string)dr["OFF_EconomicUnit1Name"];
            OFF_EconomicUnit2Name = (string)dr["OFF_EconomicUnit2Name"];
            OFF_EconomicUnit3Name = (string)dr["OFF_EconomicUnit3Name"];
            OFF_EconomicUnit4Name = (string)dr["OFF_EconomicUnit4Name"];
            OFF_EconomicUnit5Name = (string)dr["OFF_EconomicUnit5Name"];
            OFF_ExtraId1Name = (string)dr["OFF_ExtraId1Name"];
            OFF_ExtraId2Name = (string)dr["OFF_ExtraId2Name"];
            OFF_ExtraId3Name = (string)dr["OFF_ExtraId3Name"];
            OFF_ExtraId4Name = (string)dr["OFF_ExtraId4Name"];
            OFF_ExtraId5Name = (string)dr["OFF_ExtraId5Name"];
            // The direct DateTime cast needs a non-null date/time column, since the property
            // cannot hold null.
            OFF_CutoffTimeWorkStartTime = (DateTime)dr["OFF_CutoffTimeWorkStartTime"];
            // The intervals and timeouts below are int columns read by direct cast; a DBNull in
            // any of them throws at that line.
            OFF_LiveStatisticsInterval = (int)dr["OFF_LiveStatisticsInterval"];
            OFF_PackageMissingTimeout = (int)dr["OFF_PackageMissingTimeout"];
            OFF_TerminalWorkTimeout = (int)dr["OFF_TerminalWorkTimeout"];
            OFF_TerminalLogonAsHub = (bool)dr["OFF_TerminalLogonAsHub"];
            OFF_ScalePrintoutsToPrintArea = (bool)dr["OFF_ScalePrintoutsToPrintArea"];
            // Print offsets are unboxed as decimal, so their columns must deliver System.Decimal
            // exactly.
            OFF_OffsetPrintoutsX = (decimal)dr["OFF_OffsetPrintoutsX"];
            OFF_OffsetPrintoutsY = (decimal)dr["OFF_OffsetPrintoutsY"];
            OFF_InternetBaseUrl = (string)dr["OFF_InternetBaseUrl"];
            OFF_InternetGoogleApiKey = (string)dr["OFF_InternetGoogleApiKey"];
            OFF_InternetImageUrl = (string)dr["OFF_InternetImageUrl"];
            OFF_InternetUseNewWeb = (bool)dr["OFF_InternetUseNewWeb"];
            OFF_ConsignmentChildrenCostAccounting = (bool)dr["OFF_ConsignmentChildrenCostAccounting"];
            OFF_SetResourceOnArrivalScanIfEmpty = (bool)dr["OFF_SetResourceOnArrivalScanIfEmpty"];
            // Read last, so a failure on any earlier column leaves OFF_Active at its previous
            // value. This sets only OFF_Active; the inherited IsActive keeps the value the
            // constructor gave it.
            OFF_Active = (bool)dr["OFF_Active"];
        }
        #endregion

        #endregion
    }
}
