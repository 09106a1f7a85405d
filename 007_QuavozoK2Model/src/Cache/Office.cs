/*
 * Holds one office's settings as a flat set of typed properties and fills them from an ADO.NET
 * DataRow whose columns are named after those properties. Passing a row to the constructor calls
 * Load, and Load only forwards to LoadAsSearchResult, so both entry points read the same columns
 * in the same fixed order. Most columns are unboxed by direct casts, which need a non-null value
 * of exactly the property's type. A subset goes through Util helpers instead. The object keeps no
 * state beyond its properties, and nothing here writes back to the row.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// Each instance mirrors one row. That row covers the properties declared below plus OFF_Id,
    /// Name and Code, which this class assigns but does not declare, so they come from
    /// CacheItemModelBase. Callers get a filled object in one of two ways: pass the row to the
    /// constructor, or create an empty instance and call Load or LoadAsSearchResult. Loading the
    /// same instance again from another row overwrites each property the load assigns.
    /// </summary>
    public class Office : CacheItemModelBase
    {
        #region [Prop...]
        /// <summary>
        /// These integer keys are filled in two ways. Some use a direct (int) cast, which needs a
        /// non-null Int32 column. The rest (WSS, CAC, PAI, FEG, CEG, REG, TRA, CUS, the GIP,
        /// AutoDispatch, PAT, OCT and IMG ones) go through Util.CheckForNullInteger. Because every
        /// one of these is a plain int, a property can never hold null even when its column allows
        /// it.
        /// </summary>
        public int OFF_PLI_Id { get; set; }
        public int OFF_COU_Id { get; set; }
        public int OFF_CUR_Id { get; set; }
        public int OFF_MEG_Id { get; set; }
        public int OFF_WSS_Id { get; set; }
        public int OFF_ARG_Id { get; set; }
        public int OFF_ASC_Id { get; set; }
        public int OFF_TAX_Id { get; set; }
        public int OFF_TAX_Id_DirectExpense { get; set; }
        public int OFF_TAX_Id_InvoiceInterest { get; set; }
        public int OFF_TAX_Id_InvoiceReminderFee { get; set; }
        public int OFF_TAX_Id_ReverseConstruction { get; set; }
        public int OFF_IMO_Id { get; set; }
        public int OFF_INU_Id { get; set; }
        public int OFF_ROG_Id { get; set; }
        /// <summary>
        /// Declared among the keys but loaded with the other strings by a direct (string) cast,
        /// right after Name. A DBNull in OFF_InternetName therefore throws rather than leaving the
        /// property null.
        /// </summary>
        public string OFF_InternetName { get; set; }
        public int OFF_ADS_Id { get; set; }
        public int OFF_ADS_Id_Internet { get; set; }
        public int OFF_ADS_Id_EditorForms { get; set; }
        public int OFF_IOS_Id { get; set; }
        public int OFF_MRT_Id { get; set; }
        public int OFF_CAC_Id { get; set; }
        /// <summary>
        /// Kept as a string, and the load uses a (string) cast. The OFF_Guid column must therefore
        /// arrive as text. If the provider returns it as a boxed System.Guid, the unbox throws
        /// InvalidCastException, even though the value itself is valid.
        /// </summary>
        public string OFF_Guid { get; set; }
        public int OFF_USR_Id_Internet { get; set; }
        public int OFF_USR_Id_MDC { get; set; }
        public int OFF_USR_Id_ExternalMessaging { get; set; }
        public int OFF_USR_Id_System { get; set; }
        public int OFF_USR_Id_TerminalApplication { get; set; }
        public int OFF_PAI_Id { get; set; }
        public int OFF_FEG_Id { get; set; }
        public int OFF_CEG_Id { get; set; }
        public int OFF_ACM_Id { get; set; }
        public int OFF_ACT_Id { get; set; }
        public int OFF_WCA_Id { get; set; }
        public int OFF_REG_Id { get; set; }
        public int OFF_TRA_Id { get; set; }
        /// <summary>
        /// This key and the GIP, AutoDispatch, PAT, OCT and IMG keys that follow are all read
        /// through Util.CheckForNullInteger. OFF_CNT_Id is the exception in this block: it uses a
        /// direct cast, so its column must never be DBNull.
        /// </summary>
        public int OFF_CUS_Id_FreightBillScanAutoCreate { get; set; }
        public int OFF_GIP_Id_Map { get; set; }
        public int OFF_GIP_Id_AddressLocation { get; set; }
        public int OFF_GIP_Id_Distance { get; set; }
        public int OFF_GIP_Id_Routing { get; set; }
        public int OFF_GIP_Id_MultiRouting { get; set; }
        public int OFF_OFF_Id_AutoDispatch { get; set; }
        public int OFF_VHC_Id_AutoDispatch { get; set; }
        public int OFF_EMP_Id_AutoDispatch { get; set; }
        public int OFF_SCO_Id_AutoDispatch { get; set; }
        public int OFF_PAT_Id_WeightCorrection { get; set; }
        public int OFF_OCT_Id_Inscan { get; set; }
        public int OFF_CNT_Id { get; set; }
        public int OFF_IMG_Id_Small { get; set; }
        public int OFF_IMG_Id_Large { get; set; }
        public int OFF_IMG_Id_Internet { get; set; }
        public int OFF_IMG_Id_BackgroundInternet { get; set; }
        public int OFF_IMG_Id_VehicleIcon { get; set; }

        /// <summary>
        /// Most flags from here down to OFF_InvoiceShowAccountingDate are read with a direct (bool)
        /// cast. A DBNull or a non-boolean column type (a boxed int 1 from a bit-as-int column, for
        /// example) throws InvalidCastException and stops the load at that column.
        /// </summary>
        public bool OFF_UpdateCollectionFreights { get; set; }
        public bool OFF_CheckCreditForPayers { get; set; }
        public bool OFF_UseScheduledPlanning { get; set; }
        public bool OFF_UseContainerPlanning { get; set; }
        public bool OFF_UseQueue { get; set; }
        public bool OFF_GroupQueueByVehicleType { get; set; }
        public bool OFF_GroupQueueByZone { get; set; }
        public bool OFF_GroupQueueByRegion { get; set; }
        public bool OFF_GiveAutoDispatchDeliveryPointsToLineHaul { get; set; }
        public bool OFF_GiveAutoDispatchPickupPointsToLineHaul { get; set; }
        public bool OFF_ValidOrder { get; set; }
        public bool OFF_ReadyForInvoicing { get; set; }
        public bool OFF_NotToBeInvoiced { get; set; }
        public bool OFF_NotToBeCredited { get; set; }
        /// <summary>
        /// These two are the only nullable properties in the class. They are read through
        /// Util.CheckForNullableBool rather than a cast, so they can carry a third state that the
        /// plain bool flags cannot.
        /// </summary>
        public bool? OFF_IncludeInStatistics { get; set; }
        public bool? OFF_HideUntilScanned { get; set; }
        /// <summary>
        /// From here the flags go back to plain bool with direct casts. A missing value in any of
        /// these columns is not tolerated the way it is for the two nullable properties above.
        /// </summary>
        public bool OFF_ResetOrderDateOnFirstScan { get; set; }
        public bool OFF_ConsolidateOnInScan { get; set; }
        public bool OFF_DoNotExpectPOD { get; set; }
        public bool OFF_NoEDIExportToTerminal { get; set; }
        public bool OFF_KeepValidOrder { get; set; }
        public bool OFF_KeepReadyForInvoicing { get; set; }
        public bool OFF_KeepNotToBeInvoiced { get; set; }
        public bool OFF_KeepNotToBeCredited { get; set; }
        public bool OFF_KeepHideUntilScanned { get; set; }
        public bool OFF_KeepResetOrderDateOnScan { get; set; }
        public bool OFF_KeepConsolidateOnInScan { get; set; }
        public bool OFF_KeepDoNotExpectPOD { get; set; }
        public bool OFF_KeepNoEDIExportToTerminal { get; set; }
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
        public bool OFF_SortOnLastNameInResourcePicker { get; set; }
        public bool OFF_NoPrivateMessages { get; set; }
        public bool OFF_ConstructionCompany { get; set; }
        public bool OFF_SeparateConstructionInvoices { get; set; }
        public bool OFF_IgnoreQuantityCalculatingPackages { get; set; }
        public bool OFF_InvoicePricesIncludeFuelExtra { get; set; }
        public bool OFF_InvoicePricesIncludeCurrencyExtra { get; set; }
        public bool OFF_InvoicePricesIncludeDeliveryOptions { get; set; }
        public bool OFF_SupplierBillPricesIncludeFuelExtra { get; set; }
        public bool OFF_SupplierBillPricesIncludeCurrencyExtra { get; set; }
        public bool OFF_SupplierBillOnlyAfterPaidInvoice { get; set; }
        public bool OFF_AllowPackageChangeInvoiceClosed { get; set; }
        public bool OFF_GrossCalculationFuelExtraSupplierBill { get; set; }
        public bool OFF_GrossCalculationCurrencyExtraSupplierBill { get; set; }
        public bool OFF_PricingWeightPerPackage { get; set; }
        public bool OFF_NoPackageVolumeCalculation { get; set; }
        public bool OFF_LockOrderOnInvoiceStatus { get; set; }
        public bool OFF_ShowCurrentOfficeInternetOrdersOnly { get; set; }
        public bool OFF_LookupCurrentOfficeResourcesOnly { get; set; }
        public bool OFF_ManualInvoiceDateWhenCreate { get; set; }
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
        public bool OFF_TrackAndTraceShowAttachments { get; set; }
        public bool OFF_TrackAndTraceShowPods { get; set; }
        public bool OFF_TrackAndTraceShowPodSignature { get; set; }
        public bool OFF_TrackAndTraceShowSummary { get; set; }
        public bool OFF_TrackAndTraceShowResource { get; set; }
        public bool OFF_TrackAndTraceShowMap { get; set; }
        public bool OFF_TrackAndTraceShowScanningPosition { get; set; }
        public bool OFF_TrackAndTraceShowCombinationOrder { get; set; }
        public bool OFF_TrackAndTraceShowSender { get; set; }
        public bool OFF_TrackAndTraceShowPackages { get; set; }
        public bool OFF_TrackAndTraceShowVolume { get; set; }
        public bool OFF_TrackAndTraceShowWeight { get; set; }
        public bool OFF_LockConsecutiveShipments { get; set; }
        public bool OFF_SetResourceOnNewPriceItemFromMdc { get; set; }
        public bool OFF_EnableInternalCustomers { get; set; }
        public bool OFF_AutoDispatchExistingOrdersOnServiceChanged { get; set; }
        public bool OFF_InvoiceShowFromDate { get; set; }
        public bool OFF_InvoiceShowAccountingDate { get; set; }
        /// <summary>
        /// This flag and the two after it are read through Util.CheckForNullBool instead of a cast.
        /// The property type stays bool, so whatever the helper does with DBNull has to end up as
        /// true or false.
        /// </summary>
        public bool OFF_ShowSplitShipmentWindow { get; set; }
        public bool OFF_ShowSplitShipmentHeadShipment { get; set; }
        public bool OFF_RouteAssignedShipmentsAutomatically { get; set; }
        /// <summary>
        /// These strings are filled by direct (string) casts. A DBNull column throws instead of
        /// yielding null, so after a successful load each of them is non-null, although it may be
        /// empty.
        /// </summary>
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
        public string OFF_TrackAndTraceMessage { get; set; }
        /// <summary>
        /// Filled by a (decimal) unbox. The column has to come back as a boxed decimal: a float or
        /// double column holding 1.5 throws InvalidCastException even though the number would fit.
        /// </summary>
        public decimal OFF_AcceptedPaymentDifference { get; set; }
        /// <summary>
        /// These four counters and options are unboxed as Int32. A column returned as Int64 or
        /// Int16 throws on the cast, even for a small value such as 5.
        /// </summary>
        public int OFF_AutoDispatchDepth { get; set; }
        public int OFF_AutoDispatchRouteInstanceDays { get; set; }
        public int OFF_RoutingAvoidFerries { get; set; }
        public int OFF_RoutingOptimization { get; set; }
        public string OFF_AddrLine1Inv { get; set; }
        public string OFF_AddrLine2Inv { get; set; }
        public string OFF_AddrLine3Inv { get; set; }
        public string OFF_StreetInv { get; set; }
        public string OFF_StreetNoInv { get; set; }
        public string OFF_CityInv { get; set; }
        public string OFF_ZipCodeInv { get; set; }
        public string OFF_NameInv { get; set; }
        public string OFF_RemarkTimeInv { get; set; }
        public string OFF_InvoiceReference { get; set; }
        public string OFF_ContactPhoneInv { get; set; }
        public string OFF_ContactFaxInv { get; set; }
        public string OFF_ExtraDimension1Name { get; set; }
        public string OFF_ExtraDimension2Name { get; set; }
        public string OFF_ExtraDimension3Name { get; set; }
        public string OFF_ExtraDimension4Name { get; set; }
        public string OFF_ExtraDimension5Name { get; set; }
        /// <summary>
        /// The port is a string here, so it is not checked or converted at load time. Any numeric
        /// parsing, and any failure on text like an empty value, happens wherever the port is used.
        /// </summary>
        public string OFF_SMTPServer { get; set; }
        public string OFF_SMTPPort { get; set; }
        public string OFF_SMTPUsername { get; set; }
        public string OFF_SMTPPassword { get; set; }
        /// <summary>
        /// These two flags sit among the SMTP strings but load like the other plain flags, through
        /// a direct (bool) cast.
        /// </summary>
        public bool OFF_SMTPEnableSSL { get; set; }
        public bool OFF_SMTPLog { get; set; }
        public string OFF_ContactEmailInv { get; set; }
        public string OFF_ContactUrlInv { get; set; }
        public string OFF_BankDetailsInv { get; set; }
        public string OFF_OfficeDetailsInv { get; set; }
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
        /// <summary>
        /// Holds a full DateTime filled by a direct cast, so the column must arrive as a boxed
        /// DateTime. A DBNull or a time-only column type returned as TimeSpan throws
        /// InvalidCastException.
        /// </summary>
        public DateTime OFF_CutoffTimeWorkStartTime { get; set; }
        /// <summary>
        /// Both timeouts are plain Int32 values read by direct casts. Nothing at load time gives
        /// them a unit or checks their range, so zero or negative values pass through unchanged.
        /// </summary>
        public int OFF_PackageMissingTimeout { get; set; }
        public int OFF_TerminalWorkTimeout { get; set; }
        public bool OFF_TerminalLogonAsHub { get; set; }
        public bool OFF_EarlyPrintOnInScan { get; set; }
        public bool OFF_ScalePrintoutsToPrintArea { get; set; }
        /// <summary>
        /// The print offsets are decimals unboxed directly. A row holding 2.5 in a double-typed
        /// column would throw rather than convert.
        /// </summary>
        public decimal OFF_OffsetPrintoutsX { get; set; }
        public decimal OFF_OffsetPrintoutsY { get; set; }
        /// <summary>
        /// These strings follow the same direct-cast rule as the other text columns: non-null after
        /// load, and the load throws on DBNull.
        /// </summary>
        public string OFF_InternetBaseUrl { get; set; }
        public string OFF_InternetGoogleApiKey { get; set; }
        public string OFF_InternetImageUrl { get; set; }
        public bool OFF_InternetUseNewWeb { get; set; }
        public bool OFF_EnableMDC { get; set; }
        public bool OFF_EnableMobile { get; set; }
        /// <summary>
        /// This is the last column the load reads, and like the split-shipment flags it goes
        /// through Util.CheckForNullBool rather than a cast.
        /// </summary>
        public bool OFF_SplitShipmentDuringTerminalScan { get; set; }
        #endregion

        #region [Ctor...]
        /// <summary>
        /// Leaves every property at its CLR default: 0 for the keys and counters, false for the
        /// flags, null for the strings and the two bool? flags, and DateTime.MinValue for the
        /// cutoff time. Callers use this when they fill the instance later through Load or by
        /// setting properties one by one.
        /// </summary>
        public Office()
        {
        }

        /// <summary>
        /// Fills the new instance from the row through Load. Any cast or missing-column exception
        /// from the load escapes the constructor, so no half-built Office is returned to the caller
        /// in that case.
        /// </summary>
        public Office(DataRow dr)
        {
            Load(dr);
        }

        /// <summary>
        /// Copies each column of the row into the matching property, strictly from top to bottom,
        /// using the DataRow string indexer. A column name absent from the row's table makes the
        /// indexer throw ArgumentException. A value of the wrong boxed type makes the cast throw
        /// InvalidCastException. In either case the properties assigned before the failing column
        /// keep their new values and the later ones keep their old ones, so the instance mixes data
        /// from two sources.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            // OFF_Id is read first. It is assigned here but not declared in this class, so the
            // value lands in the inherited member. Its column uses a direct cast and must be a
            // non-null Int32.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.OFF_PLI_Id = (int)dr["OFF_PLI_Id"];
            this.OFF_COU_Id = (int)dr["OFF_COU_Id"];
            this.OFF_CUR_Id = (int)dr["OFF_CUR_Id"];
            this.OFF_MEG_Id = (int)dr["OFF_MEG_Id"];
            // This is the first column that uses the Util helper rather than a cast. Whatever the
            // helper returns for DBNull is stored as-is in an int property.
            this.OFF_WSS_Id = Util.CheckForNullInteger(dr["OFF_WSS_Id"]);
            this.OFF_ARG_Id = (int)dr["OFF_ARG_Id"];
            this.OFF_ASC_Id = (int)dr["OFF_ASC_Id"];
            this.OFF_TAX_Id = (int)dr["OFF_TAX_Id"];
            this.OFF_TAX_Id_DirectExpense = (int)dr["OFF_TAX_Id_DirectExpense"];
            this.OFF_TAX_Id_InvoiceInterest = (int)dr["OFF_TAX_Id_InvoiceInterest"];
            this.OFF_TAX_Id_InvoiceReminderFee = (int)dr["OFF_TAX_Id_InvoiceReminderFee"];
            this.OFF_TAX_Id_ReverseConstruction = (int)dr["OFF_TAX_Id_ReverseConstruction"];
            this.OFF_IMO_Id = (int)dr["OFF_IMO_Id"];
            this.OFF_INU_Id = (int)dr["OFF_INU_Id"];
            this.OFF_ROG_Id = (int)dr["OFF_ROG_Id"];
            this.OFF_ADS_Id = (int)dr["OFF_ADS_Id"];
            this.OFF_ADS_Id_Internet = (int)dr["OFF_ADS_Id_Internet"];
            this.OFF_ADS_Id_EditorForms = (int)dr["OFF_ADS_Id_EditorForms"];
            this.OFF_IOS_Id = (int)dr["OFF_IOS_Id"];
            this.OFF_MRT_Id = (int)dr["OFF_MRT_Id"];
            this.OFF_CAC_Id = Util.CheckForNullInteger(dr["OFF_CAC_Id"]);
            // A direct string cast means this Guid column must be text. Swapping the column to a
            // uniqueidentifier type would make every load fail at this line.
            this.OFF_Guid = (string)dr["OFF_Guid"];
            this.OFF_USR_Id_Internet = (int)dr["OFF_USR_Id_Internet"];
            this.OFF_USR_Id_MDC = (int)dr["OFF_USR_Id_MDC"];
            this.OFF_USR_Id_ExternalMessaging = (int)dr["OFF_USR_Id_ExternalMessaging"];
            this.OFF_USR_Id_System = (int)dr["OFF_USR_Id_System"];
            this.OFF_USR_Id_TerminalApplication = (int)dr["OFF_USR_Id_TerminalApplication"];
            this.OFF_PAI_Id = Util.CheckForNullInteger(dr["OFF_PAI_Id"]);
            this.OFF_FEG_Id = Util.CheckForNullInteger(dr["OFF_FEG_Id"]);
            this.OFF_CEG_Id = Util.CheckForNullInteger(dr["OFF_CEG_Id"]);
            this.OFF_ACM_Id = (int)dr["OFF_ACM_Id"];
            this.OFF_ACT_Id = (int)dr["OFF_ACT_Id"];
            this.OFF_WCA_Id = (int)dr["OFF_WCA_Id"];
            this.OFF_REG_Id = Util.CheckForNullInteger(dr["OFF_REG_Id"]);
            this.OFF_TRA_Id = Util.CheckForNullInteger(dr["OFF_TRA_Id"]);
            this.OFF_CUS_Id_FreightBillScanAutoCreate = Util.CheckForNullInteger(dr["OFF_CUS_Id_FreightBillScanAutoCreate"]);
            this.OFF_GIP_Id_Map = Util.CheckForNullInteger(dr["OFF_GIP_Id_Map"]);
            this.OFF_GIP_Id_AddressLocation = Util.CheckForNullInteger(dr["OFF_GIP_Id_AddressLocation"]);
            this.OFF_GIP_Id_Distance = Util.CheckForNullInteger(dr["OFF_GIP_Id_Distance"]);
            this.OFF_GIP_Id_Routing = Util.CheckForNullInteger(dr["OFF_GIP_Id_Routing"]);
            this.OFF_GIP_Id_MultiRouting = Util.CheckForNullInteger(dr["OFF_GIP_Id_MultiRouting"]);
            this.OFF_OFF_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_OFF_Id_AutoDispatch"]);
            this.OFF_VHC_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_VHC_Id_AutoDispatch"]);
            this.OFF_EMP_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_EMP_Id_AutoDispatch"]);
            this.OFF_SCO_Id_AutoDispatch = Util.CheckForNullInteger(dr["OFF_SCO_Id_AutoDispatch"]);
            this.OFF_PAT_Id_WeightCorrection = Util.CheckForNullInteger(dr["OFF_PAT_Id_WeightCorrection"]);
            this.OFF_OCT_Id_Inscan = Util.CheckForNullInteger(dr["OFF_OCT_Id_Inscan"]);
            this.OFF_CNT_Id = (int)dr["OFF_CNT_Id"];
            this.OFF_IMG_Id_Small = Util.CheckForNullInteger(dr["OFF_IMG_Id_Small"]);
            this.OFF_IMG_Id_Large = Util.CheckForNullInteger(dr["OFF_IMG_Id_Large"]);
            this.OFF_IMG_Id_Internet = Util.CheckForNullInteger(dr["OFF_IMG_Id_Internet"]);
            this.OFF_IMG_Id_BackgroundInternet = Util.CheckForNullInteger(dr["OFF_IMG_Id_BackgroundInternet"]);
            this.OFF_IMG_Id_VehicleIcon = Util.CheckForNullInteger(dr["OFF_IMG_Id_VehicleIcon"]);
            // This is the start of the flag block, where each flag column is unboxed straight to
            // bool in the same order as the property declarations.
            this.OFF_UpdateCollectionFreights = (bool)dr["OFF_UpdateCollectionFreights"];
            this.OFF_CheckCreditForPayers = (bool)dr["OFF_CheckCreditForPayers"];
            this.OFF_UseScheduledPlanning = (bool)dr["OFF_UseScheduledPlanning"];
            this.OFF_UseContainerPlanning = (bool)dr["OFF_UseContainerPlanning"];
            this.OFF_UseQueue = (bool)dr["OFF_UseQueue"];
            this.OFF_GroupQueueByVehicleType = (bool)dr["OFF_GroupQueueByVehicleType"];
            this.OFF_GroupQueueByZone = (bool)dr["OFF_GroupQueueByZone"];
            this.OFF_GroupQueueByRegion = (bool)dr["OFF_GroupQueueByRegion"];
            this.OFF_GiveAutoDispatchDeliveryPointsToLineHaul = (bool)dr["OFF_GiveAutoDispatchDeliveryPointsToLineHaul"];
            this.OFF_GiveAutoDispatchPickupPointsToLineHaul = (bool)dr["OFF_GiveAutoDispatchPickupPointsToLineHaul"];
            this.OFF_ValidOrder = (bool)dr["OFF_ValidOrder"];
            this.OFF_ReadyForInvoicing = (bool)dr["OFF_ReadyForInvoicing"];
            this.OFF_NotToBeInvoiced = (bool)dr["OFF_NotToBeInvoiced"];
            this.OFF_NotToBeCredited = (bool)dr["OFF_NotToBeCredited"];
            // These two columns use the nullable helper, so their properties can carry an absent
            // value through to callers who check HasValue.
            this.OFF_IncludeInStatistics = Util.CheckForNullableBool(dr["OFF_IncludeInStatistics"]);
            this.OFF_HideUntilScanned = Util.CheckForNullableBool(dr["OFF_HideUntilScanned"]);
            this.OFF_ResetOrderDateOnFirstScan = (bool)dr["OFF_ResetOrderDateOnFirstScan"];
            this.OFF_ConsolidateOnInScan = (bool)dr["OFF_ConsolidateOnInScan"];
            this.OFF_DoNotExpectPOD = (bool)dr["OFF_DoNotExpectPOD"];
            this.OFF_NoEDIExportToTerminal = (bool)dr["OFF_NoEDIExportToTerminal"];
            this.OFF_KeepValidOrder = (bool)dr["OFF_KeepValidOrder"];
            this.OFF_KeepReadyForInvoicing = (bool)dr["OFF_KeepReadyForInvoicing"];
            this.OFF_KeepNotToBeInvoiced = (bool)dr["OFF_KeepNotToBeInvoiced"];
            this.OFF_KeepNotToBeCredited = (bool)dr["OFF_KeepNotToBeCredited"];
            this.OFF_KeepHideUntilScanned = (bool)dr["OFF_KeepHideUntilScanned"];
            this.OFF_KeepResetOrderDateOnScan = (bool)dr["OFF_KeepResetOrderDateOnScan"];
            this.OFF_KeepConsolidateOnInScan = (bool)dr["OFF_KeepConsolidateOnInScan"];
            this.OFF_KeepDoNotExpectPOD = (bool)dr["OFF_KeepDoNotExpectPOD"];
            this.OFF_KeepNoEDIExportToTerminal = (bool)dr["OFF_KeepNoEDIExportToTerminal"];
            this.OFF_KeepFreightBill = (bool)dr["OFF_KeepFreightBill"];
            this.OFF_KeepSendersRef = (bool)dr["OFF_KeepSendersRef"];
            this.OFF_KeepReceiversRef = (bool)dr["OFF_KeepReceiversRef"];
            this.OFF_KeepGoodsType = (bool)dr["OFF_KeepGoodsType"];
            this.OFF_KeepRegion = (bool)dr["OFF_KeepRegion"];
            this.OFF_KeepTrail = (bool)dr["OFF_KeepTrail"];
            this.OFF_KeepExtraId1 = (bool)dr["OFF_KeepExtraId1"];
            this.OFF_KeepExtraId2 = (bool)dr["OFF_KeepExtraId2"];
            this.OFF_KeepExtraId3 = (bool)dr["OFF_KeepExtraId3"];
            this.OFF_KeepExtraId4 = (bool)dr["OFF_KeepExtraId4"];
            this.OFF_KeepExtraId5 = (bool)dr["OFF_KeepExtraId5"];
            this.OFF_SortOnLastNameInResourcePicker = (bool)dr["OFF_SortOnLastNameInResourcePicker"];
            this.OFF_NoPrivateMessages = (bool)dr["OFF_NoPrivateMessages"];
            this.OFF_ConstructionCompany = (bool)dr["OFF_ConstructionCompany"];
            this.OFF_SeparateConstructionInvoices = (bool)dr["OFF_SeparateConstructionInvoices"];
            this.OFF_IgnoreQuantityCalculatingPackages = (bool)dr["OFF_IgnoreQuantityCalculatingPackages"];
            this.OFF_InvoicePricesIncludeFuelExtra = (bool)dr["OFF_InvoicePricesIncludeFuelExtra"];
            this.OFF_InvoicePricesIncludeCurrencyExtra = (bool)dr["OFF_InvoicePricesIncludeCurrencyExtra"];
            this.OFF_InvoicePricesIncludeDeliveryOptions = (bool)dr["OFF_InvoicePricesIncludeDeliveryOptions"];
            this.OFF_SupplierBillPricesIncludeFuelExtra = (bool)dr["OFF_SupplierBillPricesIncludeFuelExtra"];
            this.OFF_SupplierBillPricesIncludeCurrencyExtra = (bool)dr["OFF_SupplierBillPricesIncludeCurrencyExtra"];
            this.OFF_SupplierBillOnlyAfterPaidInvoice = (bool)dr["OFF_SupplierBillOnlyAfterPaidInvoice"];
            this.OFF_AllowPackageChangeInvoiceClosed = (bool)dr["OFF_AllowPackageChangeInvoiceClosed"];
            this.OFF_GrossCalculationFuelExtraSupplierBill = (bool)dr["OFF_GrossCalculationFuelExtraSupplierBill"];
            this.OFF_GrossCalculationCurrencyExtraSupplierBill = (bool)dr["OFF_GrossCalculationCurrencyExtraSupplierBill"];
            this.OFF_PricingWeightPerPackage = (bool)dr["OFF_PricingWeightPerPackage"];
            this.OFF_NoPackageVolumeCalculation = (bool)dr["OFF_NoPackageVolumeCalculation"];
            this.OFF_LockOrderOnInvoiceStatus = (bool)dr["OFF_LockOrderOnInvoiceStatus"];
            this.OFF_ShowCurrentOfficeInternetOrdersOnly = (bool)dr["OFF_ShowCurrentOfficeInternetOrdersOnly"];
            this.OFF_LookupCurrentOfficeResourcesOnly = (bool)dr["OFF_LookupCurrentOfficeResourcesOnly"];
            this.OFF_ManualInvoiceDateWhenCreate = (bool)dr["OFF_ManualInvoiceDateWhenCreate"];
            this.OFF_SpawnNewOrderOnScanMissingPackage = (bool)dr["OFF_SpawnNewOrderOnScanMissingPackage"];
            this.OFF_DispatchAllowVehicleAndDriverIndependently = (bool)dr["OFF_DispatchAllowVehicleAndDriverIndependently"];
            this.OFF_CheckReadyForInvoicingPendingChanges = (bool)dr["OFF_CheckReadyForInvoicingPendingChanges"];
            this.OFF_UncheckReadyForInvoicingOnAddServiceAdded = (bool)dr["OFF_UncheckReadyForInvoicingOnAddServiceAdded"];
            this.OFF_UncheckReadyForInvoicingOnPriceItemAdded = (bool)dr["OFF_UncheckReadyForInvoicingOnPriceItemAdded"];
            this.OFF_GenerateFreightBillNumberScheduledOrders = (bool)dr["OFF_GenerateFreightBillNumberScheduledOrders"];
            this.OFF_GeneratePackageIdScheduledOrders = (bool)dr["OFF_GeneratePackageIdScheduledOrders"];
            this.OFF_UseCurrentVatCorrections = (bool)dr["OFF_UseCurrentVatCorrections"];
            this.OFF_UseNextWorkingDayAsPodDate = (bool)dr["OFF_UseNextWorkingDayAsPodDate"];
            this.OFF_SeparateInvoiceNumbersForRegions = (bool)dr["OFF_SeparateInvoiceNumbersForRegions"];
            this.OFF_SendInternetOrderConfirmation = (bool)dr["OFF_SendInternetOrderConfirmation"];
            this.OFF_LogOrderViewing = (bool)dr["OFF_LogOrderViewing"];
            this.OFF_CreatePriceItemsAutoPricing = (bool)dr["OFF_CreatePriceItemsAutoPricing"];
            this.OFF_FreightBillScanAutoCreateOrder = (bool)dr["OFF_FreightBillScanAutoCreateOrder"];
            this.OFF_TrackAndTraceShowAttachments = (bool)dr["OFF_TrackAndTraceShowAttachments"];
            this.OFF_TrackAndTraceShowPods = (bool)dr["OFF_TrackAndTraceShowPods"];
            this.OFF_TrackAndTraceShowPodSignature = (bool)dr["OFF_TrackAndTraceShowPodSignature"];
            this.OFF_TrackAndTraceShowSummary = (bool)dr["OFF_TrackAndTraceShowSummary"];
            this.OFF_TrackAndTraceShowResource = (bool)dr["OFF_TrackAndTraceShowResource"];
            this.OFF_TrackAndTraceShowMap = (bool)dr["OFF_TrackAndTraceShowMap"];
            this.OFF_TrackAndTraceShowScanningPosition = (bool)dr["OFF_TrackAndTraceShowScanningPosition"];
            this.OFF_TrackAndTraceShowCombinationOrder = (bool)dr["OFF_TrackAndTraceShowCombinationOrder"];
            this.OFF_TrackAndTraceShowSender = (bool)dr["OFF_TrackAndTraceShowSender"];
            this.OFF_TrackAndTraceShowPackages = (bool)dr["OFF_TrackAndTraceShowPackages"];
            this.OFF_TrackAndTraceShowVolume = (bool)dr["OFF_TrackAndTraceShowVolume"];
            this.OFF_TrackAndTraceShowWeight = (bool)dr["OFF_TrackAndTraceShowWeight"];
            this.OFF_LockConsecutiveShipments = (bool)dr["OFF_LockConsecutiveShipments"];
            this.OFF_SetResourceOnNewPriceItemFromMdc = (bool)dr["OFF_SetResourceOnNewPriceItemFromMdc"];
            this.OFF_EnableInternalCustomers = (bool)dr["OFF_EnableInternalCustomers"];
            this.OFF_AutoDispatchExistingOrdersOnServiceChanged = (bool)dr["OFF_AutoDispatchExistingOrdersOnServiceChanged"];
            this.OFF_InvoiceShowFromDate = (bool)dr["OFF_InvoiceShowFromDate"];
            this.OFF_InvoiceShowAccountingDate = (bool)dr["OFF_InvoiceShowAccountingDate"];
            // The helper is used for these three columns only, while all their neighbours are cast
            // directly. Changing one of them to a plain cast would make a DBNull in that column
            // throw.
            this.OFF_ShowSplitShipmentWindow = Util.CheckForNullBool(dr["OFF_ShowSplitShipmentWindow"]);
            this.OFF_ShowSplitShipmentHeadShipment = Util.CheckForNullBool(dr["OFF_ShowSplitShipmentHeadShipment"]);
            this.OFF_RouteAssignedShipmentsAutomatically = Util.CheckForNullBool(dr["OFF_RouteAssignedShipmentsAutomatically"]);
            // The name and code come from the OFF_Name and OFF_Code columns but are stored in the
            // inherited Name and Code members, not in OFF_-prefixed properties.
            this.Name = (string)dr["OFF_Name"];
            this.OFF_InternetName = (string)dr["OFF_InternetName"];
            this.Code = (string)dr["OFF_Code"];
            this.OFF_OrgNo = (string)dr["OFF_OrgNo"];
            this.OFF_BoardLocation = (string)dr["OFF_BoardLocation"];
            this.OFF_AccountNoBG = (string)dr["OFF_AccountNoBG"];
            this.OFF_AccountNoPG = (string)dr["OFF_AccountNoPG"];
            this.OFF_VATNumber = (string)dr["OFF_VATNumber"];
            this.OFF_OVTNumber = (string)dr["OFF_OVTNumber"];
            this.OFF_IBAN = (string)dr["OFF_IBAN"];
            this.OFF_BIC = (string)dr["OFF_BIC"];
            this.OFF_InvText = (string)dr["OFF_InvText"];
            this.OFF_EmailAddress = (string)dr["OFF_EmailAddress"];
            this.OFF_EmailAddressCc = (string)dr["OFF_EmailAddressCc"];
            this.OFF_PhoneNo = (string)dr["OFF_PhoneNo"];
            this.OFF_TrackAndTraceMessage = (string)dr["OFF_TrackAndTraceMessage"];
            // The first decimal column, which is unboxed directly. The column type in the row must
            // be decimal exactly.
            this.OFF_AcceptedPaymentDifference = (decimal)dr["OFF_AcceptedPaymentDifference"];
            this.OFF_AutoDispatchDepth = (int)dr["OFF_AutoDispatchDepth"];
            this.OFF_AutoDispatchRouteInstanceDays = (int)dr["OFF_AutoDispatchRouteInstanceDays"];
            this.OFF_RoutingAvoidFerries = (int)dr["OFF_RoutingAvoidFerries"];
            this.OFF_RoutingOptimization = (int)dr["OFF_RoutingOptimization"];
            this.OFF_AddrLine1Inv = (string)dr["OFF_AddrLine1Inv"];
            this.OFF_AddrLine2Inv = (string)dr["OFF_AddrLine2Inv"];
            this.OFF_AddrLine3Inv = (string)dr["OFF_AddrLine3Inv"];
            this.OFF_StreetInv = (string)dr["OFF_StreetInv"];
            this.OFF_StreetNoInv = (string)dr["OFF_StreetNoInv"];
            this.OFF_CityInv = (string)dr["OFF_CityInv"];
            this.OFF_ZipCodeInv = (string)dr["OFF_ZipCodeInv"];
            this.OFF_NameInv = (string)dr["OFF_NameInv"];
            this.OFF_RemarkTimeInv = (string)dr["OFF_RemarkTimeInv"];
            this.OFF_InvoiceReference = (string)dr["OFF_InvoiceReference"];
            this.OFF_ContactPhoneInv = (string)dr["OFF_ContactPhoneInv"];
            this.OFF_ContactFaxInv = (string)dr["OFF_ContactFaxInv"];
            this.OFF_ExtraDimension1Name = (string)dr["OFF_ExtraDimension1Name"];
            this.OFF_ExtraDimension2Name = (string)dr["OFF_ExtraDimension2Name"];
            this.OFF_ExtraDimension3Name = (string)dr["OFF_ExtraDimension3Name"];
            this.OFF_ExtraDimension4Name = (string)dr["OFF_ExtraDimension4Name"];
            this.OFF_ExtraDimension5Name = (string)dr["OFF_ExtraDimension5Name"];
            this.OFF_SMTPServer = (string)dr["OFF_SMTPServer"];
            this.OFF_SMTPPort = (string)dr["OFF_SMTPPort"];
            this.OFF_SMTPUsername = (string)dr["OFF_SMTPUsername"];
            this.OFF_SMTPPassword = (string)dr["OFF_SMTPPassword"];
            this.OFF_SMTPEnableSSL = (bool)dr["OFF_SMTPEnableSSL"];
            this.OFF_SMTPLog = (bool)dr["OFF_SMTPLog"];
            this.OFF_ContactEmailInv = (string)dr["OFF_ContactEmailInv"];
            this.OFF_ContactUrlInv = (string)dr["OFF_ContactUrlInv"];
            this.OFF_BankDetailsInv = (string)dr["OFF_BankDetailsInv"];
            this.OFF_OfficeDetailsInv = (string)dr["OFF_OfficeDetailsInv"];
            this.OFF_SieCustomer = (string)dr["OFF_SieCustomer"];
            this.OFF_SieTransactionId = (string)dr["OFF_SieTransactionId"];
            this.OFF_SieDate = (string)dr["OFF_SieDate"];
            this.OFF_SieEconomicUnit1 = (string)dr["OFF_SieEconomicUnit1"];
            this.OFF_SieEconomicUnit2 = (string)dr["OFF_SieEconomicUnit2"];
            this.OFF_SieEconomicUnit3 = (string)dr["OFF_SieEconomicUnit3"];
            this.OFF_SieEconomicUnit4 = (string)dr["OFF_SieEconomicUnit4"];
            this.OFF_SieEconomicUnit5 = (string)dr["OFF_SieEconomicUnit5"];
            this.OFF_SieRegion = (string)dr["OFF_SieRegion"];
            this.OFF_SieVerification = (string)dr["OFF_SieVerification"];
            this.OFF_EconomicUnit1Name = (string)dr["OFF_EconomicUnit1Name"];
            this.OFF_EconomicUnit2Name = (string)dr["OFF_EconomicUnit2Name"];
            this.OFF_EconomicUnit3Name = (string)dr["OFF_EconomicUnit3Name"];
            this.OFF_EconomicUnit4Name = (string)dr["OFF_EconomicUnit4Name"];
            this.OFF_EconomicUnit5Name = (string)dr["OFF_EconomicUnit5Name"];
            this.OFF_ExtraId1Name = (string)dr["OFF_ExtraId1Name"];
            this.OFF_ExtraId2Name = (string)dr["OFF_ExtraId2Name"];
            this.OFF_ExtraId3Name = (string)dr["OFF_ExtraId3Name"];
            this.OFF_ExtraId4Name = (string)dr["OFF_ExtraId4Name"];
            this.OFF_ExtraId5Name = (string)dr["OFF_ExtraId5Name"];
            // The cutoff column is unboxed as DateTime. A DBNull here throws, so the property
            // never gets a default value from the load itself.
            this.OFF_CutoffTimeWorkStartTime = (DateTime)dr["OFF_CutoffTimeWorkStartTime"];
            this.OFF_PackageMissingTimeout = (int)dr["OFF_PackageMissingTimeout"];
            this.OFF_TerminalWorkTimeout = (int)dr["OFF_TerminalWorkTimeout"];
            this.OFF_TerminalLogonAsHub = (bool)dr["OFF_TerminalLogonAsHub"];
            this.OFF_EarlyPrintOnInScan = (bool)dr["OFF_EarlyPrintOnInScan"];
            this.OFF_ScalePrintoutsToPrintArea = (bool)dr["OFF_ScalePrintoutsToPrintArea"];
            this.OFF_OffsetPrintoutsX = (decimal)dr["OFF_OffsetPrintoutsX"];
            this.OFF_OffsetPrintoutsY = (decimal)dr["OFF_OffsetPrintoutsY"];
            this.OFF_InternetBaseUrl = (string)dr["OFF_InternetBaseUrl"];
            this.OFF_InternetGoogleApiKey = (string)dr["OFF_InternetGoogleApiKey"];
            this.OFF_InternetImageUrl = (string)dr["OFF_InternetImageUrl"];
            this.OFF_InternetUseNewWeb = (bool)dr["OFF_InternetUseNewWeb"];
            this.OFF_EnableMDC = (bool)dr["OFF_EnableMDC"];
            this.OFF_EnableMobile = (bool)dr["OFF_EnableMobile"];
            // This is the final assignment. If the load reaches this line without throwing, every
            // property listed in this method holds data from the same row.
            this.OFF_SplitShipmentDuringTerminalScan = Util.CheckForNullBool(dr["OFF_SplitShipmentDuringTerminalScan"]);

        }

        /// <summary>
        /// The public entry point used by the row constructor. It does nothing beyond calling
        /// LoadAsSearchResult, so both methods read exactly the same set of columns and throw in
        /// the same cases.
        /// </summary>
        public void Load(DataRow dr)
        {
            // All loading work is delegated here, so a column added to LoadAsSearchResult is
            // picked up by Load and by the constructor without further changes.
            LoadAsSearchResult(dr);

        }
        #endregion

    }
}
