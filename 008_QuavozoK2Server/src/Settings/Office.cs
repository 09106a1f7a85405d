using System;
using System.Collections;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Manages the table Office in the Quavozo database.
    /// </summary>
    public class Office : DatabaseAccess
    {
        /// <summary>
        /// Returns the settings of a certain office to show in the office settings window of K2
        /// </summary>
        /// <param name="OFF_Id">Identifier of the office</param>
        /// <returns>The row(s) of office settings for the specified office</returns>
        public DataSet GetOfficeData(int OFF_Id)
        {
            // One call to the procedure, keyed only by the office id. The DataSet is returned
            // exactly as the procedure produces it.
            return this.ExecuteDataSet("k2_off_get_office_data",
                                       "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Returns true if the specified invoicing mode exists for the specified office, else false.
        /// </summary>
        /// <param name="OFF_Id">Identifier of the office</param>
        /// <param name="IMO_Id">Invoicing mode</param>
        /// <returns>True if the specified combination of OFF_Id+IMO_Id exists, else false</returns>
        public bool CheckInvoicingMode(int OFF_Id, int IMO_Id)
        {
            // The scalar from the procedure is turned into a bool by CheckForNullBool, so the
            // caller always receives a plain true or false.
            return Quavozo.Utility.Util.CheckForNullBool(ExecuteScalar("k2_off_check_invoicing_mode",
                                                                        "OFF_Id", OFF_Id,
                                                                        "IMO_Id", IMO_Id));
        }

        /// <summary>
        /// Gets all columns of the table office in the order prescribed by the view k2_off.
        /// </summary>
        /// <param name="OFF_Id">Identifier of the office to get. If 0, all offices will be returned.</param>
        /// <returns>The row(s) of the specified office</returns>
        public DataSet GetAll(int OFF_Id)
        {
            // Per the summary, an OFF_Id of 0 asks for every office instead of one.
            return this.ExecuteDataSet("k2_off_get_all",
                                       "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Gets all data for a certain office
        /// </summary>
        /// <param name="OFF_Id">The id of the office</param>
        /// <returns>The row(s) of the specified office</returns>
        public DataSet GetAllSingle(int OFF_Id)
        {
            // Same single-key call pattern as GetAll, but against a different procedure.
            return this.ExecuteDataSet("k2_off_get_all_single",
                                       "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Gets all columns of the table office in the order prescribed by the view k2_off.
        /// </summary>
        /// <param name="OFF_Id">Identifier of the office to get. If 0, all offices will be returned.</param>
        /// <returns>The row(s) of the specified office</returns>
        public DataSet GetSingle(int OFF_Id)
        {
            // Same single-key call pattern as GetAll, but against a different procedure.
            return this.ExecuteDataSet("k2_off_get_single",
                                       "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Saves a row (Note: The has been checked out from the table office previously so that it is currently locked).
        ///
        /// The row will be saved with OFF_TSTAMP set to the current date and time.
        /// </summary>
        /// <param name="OFF_Id">Identifier. Specify 0 to create a new row with an automatically generated id value. Specify a value of > 0 to edit an existing row.</param>
        ///
        /// <param name="OFF_WSS_Id">Web style sheet.</param>
        /// <param name="OFF_PLI_Id">Price list.</param>
        /// <param name="OFF_ITS_Id">Pricing service type.</param>
        /// <param name="OFF_IAG_Id">Pricing agreement.</param>
        /// <param name="OFF_CUC_Id">Customer category.</param>
        /// <param name="OFF_COU_Id">Country.</param>
        /// <param name="OFF_COU_Id_Invoice">Invoice country.</param>
        /// <param name="OFF_CUR_Id">Currency.</param>
        /// <param name="OFF_CII_Id">Interest configuration.</param>
        /// <param name="OFF_MEG_Id">Global measures.</param>
        /// <param name="OFF_ARG_Id">Cleanup report group.</param>
        /// <param name="OFF_ASC_Id">Informing customer.</param>
        /// <param name="OFF_TAX_Id">Tax.</param>
        /// <param name="OFF_TAX_Id_DirectExpense">Tax direct expense.</param>
        /// <param name="OFF_TAX_Id_InvoiceInterest">Tax invoice interest.</param>
        /// <param name="OFF_TAX_Id_InvoiceReminderFee">Tax invoice reminder fee.</param>
        /// <param name="OFF_TAX_Id_ReverseConstruction">Tax reverse construction.</param>
        /// <param name="OFF_IPC_Id">Invoice phrase config.</param>
        /// <param name="OFF_PTL_Id">Pricing target level.</param>
        /// <param name="OFF_PIE_Id_FreightBill">Package id element freight bill.</param>
        /// <param name="OFF_PIE_Id_PackageId">Package id element package id.</param>
        /// <param name="OFF_IMO_Id">Invoicing mode.</param>
        /// <param name="OFF_IIR_Id">Invoice interval range.</param>
        /// <param name="OFF_INU_Id">Invoice numbering.</param>
        /// <param name="OFF_RPA_Id_Employee">Resource parameter set employee.</param>
        /// <param name="OFF_RPA_Id_Supplier">Resource parameter set supplier.</param>
        /// <param name="OFF_RPA_Id_Subcontractor">Resource parameter set subcontractor.</param>
        /// <param name="OFF_ICS_Id">Invoice cutoff strategy.</param>
        /// <param name="OFF_ROG_Id">Invoice report group.</param>
        /// <param name="OFF_ADS_Id">AutoDispatch strategy.</param>
        /// <param name="OFF_ADS_Id_Internet">AutoDispatch strategy to use for internet orders. If null, the office default is used.</param>
        /// <param name="OFF_ADS_Id_EditorForms">Auto Dispatch Strategy to use for Editor Forms (Test Area).</param>
        /// <param name="OFF_IOS_Id">Import sort order.</param>
        /// <param name="OFF_IOS_Id_Supplier">Import sort order supplier.</param>
        /// <param name="OFF_IOS_Id_Employee">Import sort order employee.</param>
        /// <param name="OFF_IOS_Id_Vehicle">Import sort order vehicle.</param>
        /// <param name="OFF_IOS_Id_Subcontractor">Import sort order subcontractor.</param>
        /// <param name="OFF_IOS_Id_Terminal">Import sort order terminal.</param>
        /// <param name="OFF_INT_Id">Internet pickup.</param>
        /// <param name="OFF_GZC_Id_Queue">Zone collection for queue sorting.</param>
        /// <param name="OFF_USR_Id_Internet">User for all internet orders.</param>
        /// <param name="OFF_USR_Id_MDC">User for all MDC orders.</param>
        /// <param name="OFF_USR_Id_ExternalMessaging">User for external messaging.</param>
        /// <param name="OFF_USR_Id_System">User for internal messaging.</param>
        /// <param name="OFF_USR_Id_TerminalApplication">Terminal application user.</param>
        /// <param name="OFF_MRT_Id">Measure rule template.</param>
        /// <param name="OFF_CAC_Id">Automatic cost accounting collection for invoice rows.</param>
        /// <param name="OFF_OCR_Id">OCR number series .</param>
        /// <param name="OFF_PAI_Id">Payment information to use on creditnotes.</param>
        /// <param name="OFF_FEG_Id">Financial equalization group for invoiced shipments.</param>
        /// <param name="OFF_CEG_Id">Financial equalization group for supplier bills.</param>
        /// <param name="OFF_BAA_Id_AutomaticPayment">Payment bank account.</param>
        /// <param name="OFF_BAT_Id_AutomaticPayment">Default payment type.</param>
        /// <param name="OFF_BAT_Id_NegativeSupplierBills">Payment type for negative supplier bills.</param>
        /// <param name="OFF_SCS_Id">Shipment credit strategy.</param>
        /// <param name="OFF_ACM_Id">Account model.</param>
        /// <param name="OFF_ACT_Id">Accounting translation.</param>
        /// <param name="OFF_WCA_Id">Weight correction algorithm.</param>
        /// <param name="OFF_PAT_Id_WeightCorrection">Package attribute for weight correction.</param>
        /// <param name="OFF_REG_Id">Region.</param>
        /// <param name="OFF_TRA_Id">Default trail.</param>
        /// <param name="OFF_CUS_Id_FreightBillScanAutoCreate">Freigth bill scan autocreate customer</param>
        /// <param name="OFF_GIP_Id_Map">GIP Integration for external map.</param>
        /// <param name="OFF_GIP_Id_AddressLocation">GIP Integration for address location service.</param>
        /// <param name="OFF_GIP_Id_Distance">GIP Integration for distance lookup.</param>
        /// <param name="OFF_GIP_Id_Routing">GIP Integration for driving directions.</param>
        /// <param name="OFF_GIP_Id_MultiRouting">GIP Integration for Multi Routing.</param>
        /// <param name="OFF_OFF_Id_AutoDispatch">Auto dispatch pickup options, delivery options and handling in default backup office</param>
        /// <param name="OFF_VHC_Id_AutoDispatch">Auto dispatch options for default overflow vehicle by package</param>
        /// <param name="OFF_EMP_Id_AutoDispatch">Auto dispatch options for default overflow employee by package</param>
        /// <param name="OFF_SCO_Id_AutoDispatch">Auto dispatch options for default overflow Subcontractor by package</param>
        /// <param name="OFF_PCA_Id_PackageId">Package id collection for packages</param>
        /// <param name="OFF_PCA_Id_FreightBill">Package id collection for freight bills</param>
        /// <param name="OFF_OCT_Id_Inscan">Office cost type for inscan order cost calculation</param>
        ///
        /// <param name="OFF_IMG_Id_Small">Small image shown on internet pages</param>
        /// <param name="OFF_IMG_Id_Large">Large image shown on internet pages</param>
        /// <param name="OFF_IMG_Id_Internet">Background image shown on main internet page</param>
        /// <param name="OFF_IMG_Id_BackgroundInternet">Background image shown on internet pages</param>
        /// <param name="OFF_IMG_Id_VehicleIcon">Vehicle icon shown in internet and Hublink</param>
        ///
        /// <param name="OFF_UpdateCollectionFreights">Update collection freights flag.</param>
        /// <param name="OFF_CheckCreditForPayers">Check payer credit during order creation.</param>
        /// <param name="OFF_UseScheduledPlanning">Use planning flag.</param>
        /// <param name="OFF_UseContainerPlanning">Use container planning flag.</param>
        /// <param name="OFF_UseQueue">True if we should use dispatch queues.</param>
        /// <param name="OFF_GroupQueueByVehicleType">True if the selectable orders in queue dispatcher should be grouped by vehicle type.</param>
        /// <param name="OFF_GroupQueueByZone">True if the selectable orders in queue dispatcher should be grouped by zone.</param>
        /// <param name="OFF_GroupQueueByRegion">True if the selectable orders in queue dispatcher should be grouped by region.</param>
        /// <param name="OFF_ValidateInternetOrders">Validate internet orders flag.</param>
        /// <param name="OFF_ValidateInternetSupplierOrders">Validate internet supplier orders flag.</param>
        /// <param name="OFF_ValidateMobileDeviceOrders">Validate mdc orders flag.</param>
        /// <param name="OFF_ValidateEdiOrders">Validate edi orders flag.</param>
        /// <param name="OFF_ShowCurrentOfficeInternetOrdersOnly">Show only current office internet orders flag.</param>
        /// <param name="OFF_LookupCurrentOfficeResourcesOnly">Lookup only current office resources flag.</param>
        /// <param name="OFF_GiveAutoDispatchPickupPointsToLineHaul">Give dispatch pickup points to lineHaul flag.</param>
        /// <param name="OFF_GiveAutoDispatchDeliveryPointsToLineHaul">Give dispatch delivery points to lineHaul flag.</param>
        /// <param name="OFF_ValidOrder">Auto set validorder status flag.</param>
        /// <param name="OFF_ReadyForInvoicing">Auto set readyforinvoicing status flag.</param>
        /// <param name="OFF_NotToBeInvoiced">Auto set nottobeinvoiced status flag.</param>
        /// <param name="OFF_NotToBeCredited">Auto set nottobecredited status flag.</param>
        /// <param name="OFF_IncludeInStatistics">Auto set includeinstatistics status flag.</param>
        /// <param name="OFF_HideUntilScanned">Auto set hideuntilscanned status flag.</param>
        /// <param name="OFF_ResetOrderDateOnFirstScan">Auto reset orderdate to now on first scan</param>
        /// <param name="OFF_ConsolidateOnInScan">Flag indicating if orders will only contain the scanned package on first package scan</param>
        /// <param name="OFF_DoNotExpectPOD">Flag indicating if it is known in advance that the shipment will be returned to sender, thus no POD can be expected</param>
        /// <param name="OFF_NoEDIExportToTerminal">Donot export EDI to terminal</param>
        /// <param name="OFF_KeepValidOrder">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepReadyForInvoicing">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepNotToBeInvoiced">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepNotToBeCredited">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepIncludeInStatistics">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepHideUntilScanned">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepResetOrderDateOnScan">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepConsolidateOnInScan">Keep the non-empty status if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepDoNotExpectPOD">Keep the non-empty status if existing when internal messages are done, flag</param>
        /// <param name="OFF_KeepNoEDIExportToTerminal">Keep the non-empty status (donot export) if existing when internal messages are done, flag.</param>
        /// <param name="OFF_KeepFreightBill">Keep freightbill.</param>
        /// <param name="OFF_KeepSendersRef">Keep senders reference.</param>
        /// <param name="OFF_KeepReceiversRef">Keep receivers reference.</param>
        /// <param name="OFF_KeepGoodsType">Keep goods type.</param>
        /// <param name="OFF_KeepRegion">Keep region.</param>
        /// <param name="OFF_KeepTrail">Keep trail.</param>
        /// <param name="OFF_KeepExtraId1">Keep extra Id 1.</param>
        /// <param name="OFF_KeepExtraId2">Keep extra Id 2.</param>
        /// <param name="OFF_KeepExtraId3">Keep extra Id 3.</param>
        /// <param name="OFF_KeepExtraId4">Keep extra Id 4.</param>
        /// <param name="OFF_KeepExtraId5">Keep extra Id 5.</param>
        /// <param name="OFF_SortOnLastNameInResourcePicker">Sort fleet ressources on last name in resource picker flag.</param>
        /// <param name="OFF_IncludeLengthDigitInOcrNumber">Include a length digit in the OCR number flag.</param>
        /// <param name="OFF_IncludeInterestInv">Include invoice interest.</param>
        /// <param name="OFF_ApplyReminderFeeInv">Apply invoice reminder fee flag.</param>
        /// <param name="OFF_AllowPackageChangeInvoiceClosed">Allow package change on closed invoices flag.</param>
        /// <param name="OFF_NoPrivateMessages">Don't send private messages flag.</param>
        /// <param name="OFF_ConstructionCompany">The office provides construction services</param>
        /// <param name="OFF_SeparateConstructionInvoices">The office provides construction services</param>
        /// <param name="OFF_SkipLoadingCreditNoteYearlySummaries">Don't load the credit note yearly summaries on additional service. Used when there's performance issues loading CreditNoteAccessManager. Might cause AccessManager messages to not get executed.</param>
        /// <param name="OFF_IgnoreQuantityCalculatingPackages">Flag indicating if package quantity field will be used or not in billing assistant (weight calculation)</param>
        /// <param name="OFF_InvoicePricesIncludeFuelExtra">Flag indicating if the fuel extra is included in the prices</param>
        /// <param name="OFF_InvoicePricesIncludeCurrencyExtra">Flag indicating if the currency extra is included in the prices</param>
        /// <param name="OFF_InvoicePricesIncludeDeliveryOptions">Flag indicating if the delivery is included in the prices</param>
        /// <param name="OFF_SupplierBillPricesIncludeFuelExtra">Flag indicating if the fuel extra is included in the prices</param>
        /// <param name="OFF_SupplierBillPricesIncludeCurrencyExtra">Flag indicating if the currency extra is included in the prices</param>
        /// <param name="OFF_SupplierBillOnlyAfterPaidInvoice">Flag indicating if supplierbill should be created only when the customers invoice for the orders is paid</param>
        /// <param name="OFF_InvoiceNegativePriceItemsAsCorrections">Invoice negative price items as corrections flag.</param>
        /// <param name="OFF_GrossCalculationFuelExtraSupplierBill">Gross fuel extra on supplier bill flag.</param>
        /// <param name="OFF_GrossCalculationCurrencyExtraSupplierBill">Gross currency extra on supplier bill flag.</param>
        /// <param name="OFF_PricingWeightPerPackage">Specifies if we should use weight on whole consignment or per package.</param>
        /// <param name="OFF_NoPackageVolumeCalculation">Specifies if package volume should be used to create order volume.</param>
        /// <param name="OFF_LockOrderOnInvoiceStatus">Specifies if an order should be locked when the customers invoice has been marked with invproc, readyforpayment, paidfull or paidpartly.</param>
        /// <param name="OFF_AutoPayCreditNotes">Specifies if credit notes should be paid automatically when they are locked.</param>
        /// <param name="OFF_ManualInvoiceDateWhenCreate">If true: Invoice date is not set when the invoice is created but when it is closed</param>
        /// <param name="OFF_AlwaysCleanupPodExists">If true: Pod exists flag is always set by cleanup routine</param>
        /// <param name="OFF_SpawnNewOrderOnScanMissingPackage">Flag indicating that if a package is scanned that isn't free on the order, a copy of the orde with just the scanned package will be created.</param>
        /// <param name="OFF_DispatchAllowVehicleAndDriverIndependently">If true the assignment of vehicle and employee is not coupled</param>
        /// <param name="OFF_CheckReadyForInvoicingPendingChanges">If true: Allow ready for invoicing if the shipment has pending changes.</param>
        /// <param name="OFF_UncheckReadyForInvoicingOnAddServiceAdded">If true: Uncheck ready for invoicing if an additional service is added.</param>
        /// <param name="OFF_UncheckReadyForInvoicingOnPriceItemAdded">If true: Uncheck ready for invoicing if an price item is added.</param>
        /// <param name="OFF_GenerateFreightBillNumberScheduledOrders">If true: a new freight bill number is generated for each scheduled created order, else an existing from template is used.</param>
        /// <param name="OFF_GeneratePackageIdScheduledOrders">If true: a new package id is generated for each new package on scheduled created orders, else an existing from template is used.</param>
        /// <param name="OFF_UseCurrentVatCorrections">Use the current office vat number and org.no when adding vat corrections.</param>
        /// <param name="OFF_UseNextWorkingDayAsPodDate">True if pod exists should be used on the next working day instead of the one near midnight at each delivery point.</param>
        /// <param name="OFF_SeparateInvoiceNumbersForRegions">True if the customer invoice numbering should be continous only for each region and office.</param>
        /// <param name="OFF_SendInternetOrderConfirmation">True to allow sending of mail to the sender on a correct internet order.</param>
        /// <param name="OFF_LogOrderViewing">Log it whenever a user of inscan or the companion probes an orders.</param>
        /// <param name="OFF_FreightBillScanAutoCreateOrder">True to automatically create an order type freightbill scan for all unknown freight bill numbers in hublink.</param>
        /// <param name="OFF_TrackAndTraceDeliveryId">Include delivery id in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceFreightBill">Include freight bill in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceIncludeUnknown">Include unresolved references in the track and trace search</param>
        /// <param name="OFF_TrackAndTracePackageId">Include package id in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceSenderReference">Include senders reference in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceReceiverReference">Include receivers reference in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceGuid">Include package guid in the track and trace search.</param>
        /// <param name="OFF_TrackAndTraceShowAttachments">Show attachment section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowScans">Show scan section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowStatuses">Show status section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowPods">Show pod section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowPodSignature">Show pod signature section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowPodPackages">Show pod package section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowSummary">Show summary section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowResource">Show resource section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowMap">Show map section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowScanningPosition">Show scanning position section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowSender">Show sender section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowPackages">Show package section in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowVolume">Show volume in the track and trace result.</param>
        /// <param name="OFF_TrackAndTraceShowWeight">Show weight in the track and trace result.</param>
        /// <param name="OFF_SendPushMessagesToMobileDevices">True to let messages be sent to mobile devices via the companions XML service.</param>
        /// <param name="OFF_NoWrongLocationScans">True to disable wrong location scan warning.</param>
        /// <param name="OFF_SplitShipmentDuringTerminalScan">True to cause terminal scan of packages on a consecutive shipment allow internal splits.</param>
        /// <param name="OFF_LockConsecutiveShipments">True to cause consecutive shipment to be locked for any change after the first package has been scanned.</param>
        /// <param name="OFF_SetResourceOnNewPriceItemFromMdc">True to set a fictive voucher nr as resource for all new pricerows from the MDC.</param>
        /// <param name="OFF_EnableInternalCustomers">True to enable support for internal customers.</param>
        /// <param name="OFF_AlwaysUpdateScanStatus">True to update status for every scan.</param>
        /// <param name="OFF_PackageScanSetStatusOnFinalDelivery">True to set status to pod when a package is scanned on final delivery point.</param>
        /// <param name="OFF_FreightBillScanSetStatusOnFinalDelivery">True to set status to pod when a freight bill is scanned on final delivery point.</param>
        /// <param name="OFF_SetResourceOnArrivalScanIfEmpty">True to set resource from scan if the shipment is missing resource.</param>
        /// <param name="OFF_NoResetOrderDateAfterStatusChange">True to disable jumping the order date foreward when status is changed.</param>
        /// <param name="OFF_AutoDispatchExistingOrdersOnServiceChanged">True to perform auto dispatch on service changed for existing orders.</param>
        /// <param name="OFF_InvoiceShowFromDate">True to show the From Date on the invoice.</param>
        /// <param name="OFF_InvoiceShowAccountingDate">True to show the Accounting Date on the invoice.</param>
        /// <param name="OFF_RouteAssignedShipmentsAutomatically">If false, reroute functions will not automatically add shipments assigned to the routes overflow office to a line haul based on the external directions.</param>
        /// <param name="OFF_TerminalLogonAsHub">If true, the terminal logon to the driver/terminal remote web service as if it was a driver</param>
        ///
        /// <param name="OFF_Name">Office name.</param>
        /// <param name="OFF_InternetName">Internet office name.</param>
        /// <param name="OFF_InternetBaseUrl">Internet base url. A list of styles is found under this base url.</param>
        /// <param name="OFF_InternetGoogleApiKey">Internet google maps api key.</param>
        /// <param name="OFF_InternetImageUrl">Internet image url.</param>
        /// <param name="OFF_InternetUseNewWeb">True if the internet site uses the new style of web</param>
        /// <param name="OFF_Code">Office code.</param>
        /// <param name="OFF_OrgNo">Organization number.</param>
        /// <param name="OFF_BoardLocation">Board location.</param>
        /// <param name="OFF_AccountNoBG">Giro account number.</param>
        /// <param name="OFF_AccountNoPG">Postal giro account number.</param>
        /// <param name="OFF_VatNumber">VAT number.</param>
        /// <param name="OFF_OvtNumber">Ovt number.</param>
        /// <param name="OFF_IBAN">Giro account IBAN.</param>
        /// <param name="OFF_BIC">Giro BIC.</param>
        /// <param name="OFF_InvText">Invoice text.</param>
        /// <param name="OFF_EmailAddress">E-mail address.</param>
        /// <param name="OFF_EmailAddressCc">Cc E-mail address. (Multiple addresses are separated by comma).</param>
        /// <param name="OFF_PhoneNo">Phone number.</param>
        /// <param name="OFF_FaxNo">Fax number.</param>
        /// <param name="OFF_TrackAndTraceMessage">Track and trace introduction message.</param>
        /// <param name="OFF_AcceptedPaymentDifference">Accepted payment difference on an invoice.</param>
        /// <param name="OFF_AddressHistoryDays">No of days to keep addresses.</param>
        /// <param name="OFF_CustomerNumberMin">Minimum customer number serieal value.</param>
        /// <param name="OFF_CustomerNumberMax">Maximum customer number serieal value.</param>
        /// <param name="OFF_AutoDispatchDepth">Auto Dispatch Depth, number of levels a route should route postshipments.</param>
        /// <param name="OFF_AutoDispatchRouteInstanceDays">The number of days from current date that we should keep information about routeinstances.</param>
        /// <param name="OFF_RoutingAvoidFerries">Specifies how directions are displayed in Route Navigator (See DBTable Description for values).</param>
        /// <param name="OFF_RoutingOptimization">Optimization parameter when planning lines (referencei wol_optimization integrations parameter)</param>
        /// <param name="OFF_ExtraDispatchCleanupDays">The number of days that we should keep information about extra dispatches for open orders.</param>
        /// <param name="OFF_ExtraDispatchCleanupDaysWithoutPOD">The number of days that we should keep information about extra dispatches for closed orders without POD.</param>
        /// <param name="OFF_ExtraDispatchDeepCleanupDays">The number of days that we should keep information about extra dispatches for orders regardless if they are closed or missing status.</param>
        /// <param name="OFF_AddrLine1Inv">Invoice address row 1.</param>
        /// <param name="OFF_AddrLine2Inv">Invoice address row 2.</param>
        /// <param name="OFF_AddrLine3Inv">Invoice address row 3.</param>
        /// <param name="OFF_StreetInv">Invoice street.</param>
        /// <param name="OFF_StreetNoInv">Invoice street no.</param>
        /// <param name="OFF_CityInv">Invoice city.</param>
        /// <param name="OFF_ZipCodeInv">Invoice zipcode.</param>
        /// <param name="OFF_NameInv">Invoice Header.</param>
        /// <param name="OFF_RemarkTimeInv">Times text.</param>
        /// <param name="OFF_InvoiceReference">Invoice reference.</param>
        /// <param name="OFF_ContactPhoneInv">Contact phone.</param>
        /// <param name="OFF_ContactFaxInv">Contact fax.</param>
        /// <param name="OFF_ContactEmailInv">Contact e-mail.</param>
        /// <param name="OFF_ContactUrlInv">Contact url.</param>
        /// <param name="OFF_BankDetailsInv">Formated bank details.</param>
        /// <param name="OFF_OfficeDetailsInv">(Formated) office details string, for example CoName and address.</param>
        /// <param name="OFF_ExtraDimension1Name">Extra Dimension 1.</param>
        /// <param name="OFF_ExtraDimension2Name">Extra Dimension 2.</param>
        /// <param name="OFF_ExtraDimension3Name">Extra Dimension 3.</param>
        /// <param name="OFF_ExtraDimension4Name">Extra Dimension 4.</param>
        /// <param name="OFF_ExtraDimension5Name">Extra Dimension 5.</param>
        /// <param name="OFF_ExtraId1Name">Extra Id 1.</param>
        /// <param name="OFF_ExtraId2Name">Extra Id 2.</param>
        /// <param name="OFF_ExtraId3Name">Extra Id 3.</param>
        /// <param name="OFF_ExtraId4Name">Extra Id 4.</param>
        /// <param name="OFF_ExtraId5Name">Extra Id 5.</param>
        /// <param name="OFF_SMTPServer">Smtp server name.</param>
        /// <param name="OFF_SMTPPort">Smtp port.</param>
        /// <param name="OFF_SMTPUsername">Smtp username.</param>
        /// <param name="OFF_SMTPPassword">Smtp password.</param>
        /// <param name="OFF_SMTPEnableSSL">Smtp use encryption flag.</param>
        /// <param name="OFF_SMTPLog">Log smtp mail flag.</param>
        /// <param name="OFF_SapId">Sap id.</param>
        /// <param name="OFF_SMSPassword">Password to logon to the Quavozo modem tcp port.</param>
        /// <param name="OFF_SieCustomer">SIE customer.</param>
        /// <param name="OFF_SieTransactionId">SIE transaction id.</param>
        /// <param name="OFF_SieDate">SIE date.</param>
        /// <param name="OFF_SieEconomicUnit1">SIE economic unit 1.</param>
        /// <param name="OFF_SieEconomicUnit2">SIE economic unit 2.</param>
        /// <param name="OFF_SieEconomicUnit3">SIE economic unit 3.</param>
        /// <param name="OFF_SieEconomicUnit4">SIE economic unit 4.</param>
        /// <param name="OFF_SieEconomicUnit5">SIE economic unit 5.</param>
        /// <param name="OFF_SieRegion">SIE region.</param>
        /// <param name="OFF_SieVerification">SIE verification.</param>
        /// <param name="OFF_EconomicUnit1Name">Economic Unit 1.</param>
        /// <param name="OFF_EconomicUnit2Name">Economic Unit 2.</param>
        /// <param name="OFF_EconomicUnit3Name">Economic Unit 3.</param>
        /// <param name="OFF_EconomicUnit4Name">Economic Unit 4.</param>
        /// <param name="OFF_EconomicUnit5Name">Economic Unit 5.</param>
        /// <param name="OFF_CutoffTimeWorkStartTime">Work start time in Cutoff random window absolute timing mode.</param>
        /// <param name="OFF_LiveStatisticsInterval">Live statistics service interval in seconds. A value of 0 disables the service.</param>
        /// <param name="OFF_PackageMissingTimeout">Package missing timeout after the latest package scan in seconds. A value of 0 disables the service.</param>
        /// <param name="OFF_TerminalWorkTimeout">Terminal work timeout after the latest terminal allocation with no work in minutes. A value of 0 disables the service.</param>
        /// <param name="OFF_ScalePrintoutsToPrintArea">True to SCale printouts to print area</param>
        /// <param name="OFF_OffsetPrintoutsX">Offset printouts on X-axis measured in mm. A positive value moves the print to the right.</param>
        /// <param name="OFF_OffsetPrintoutsY">Offset printouts on Y-axis measured in mm. A positive value moves the print to upwards.</param>
        ///
        /// <param name="OFF_ConsignmentChildrenCostAccounting">Enable the consignment children cost accounting functionality, a replacement for the cost accounting per consignment</param>
        /// <returns>The value returned by the save procedure.</returns>
        public int Save(int OFF_Id, int OFF_WSS_Id, int OFF_PLI_Id, int OFF_ITS_Id, int OFF_IAG_Id, int OFF_CUC_Id,
                         int OFF_COU_Id, int OFF_COU_Id_Invoice, int OFF_CUR_Id, int OFF_CII_Id, int OFF_MEG_Id, int OFF_ARG_Id, int OFF_ASC_Id,
                         int OFF_TAX_Id, int OFF_TAX_Id_DirectExpense, int OFF_TAX_Id_InvoiceInterest, int OFF_TAX_Id_InvoiceReminderFee, int OFF_TAX_Id_ReverseConstruction,
                         int OFF_IPC_Id, int OFF_PTL_Id, int OFF_PIE_Id_FreightBill, int OFF_PIE_Id_PackageId, int OFF_IMO_Id, int OFF_IIR_Id, int OFF_INU_Id,
                         int OFF_RPA_Id_Employee, int OFF_RPA_Id_Supplier, int OFF_RPA_Id_Subcontractor, int OFF_ICS_Id, int OFF_ROG_Id, int OFF_ADS_Id,
                         int OFF_ADS_Id_Internet, int OFF_ADS_Id_EditorForms, int OFF_IOS_Id, int OFF_IOS_Id_Supplier, int OFF_IOS_Id_Employee, int OFF_IOS_Id_Vehicle,
                         int OFF_IOS_Id_Subcontractor, int OFF_IOS_Id_Terminal, int OFF_INT_Id, int OFF_GZC_Id_Queue,
                         int OFF_USR_Id_Internet, int OFF_USR_Id_MDC, int OFF_USR_Id_ExternalMessaging, int OFF_USR_Id_System, int OFF_USR_Id_TerminalApplication,
                         int OFF_MRT_Id, int OFF_CAC_Id, int OFF_OCR_Id, int OFF_PAI_Id, int OFF_FEG_Id, int OFF_CEG_Id,
                         int OFF_BAA_Id_AutomaticPayment, int OFF_BAT_Id_AutomaticPayment, int OFF_BAT_Id_NegativeSupplierBills, int OFF_SCS_Id, int OFF_ACM_Id, int OFF_ACT_Id,
                         int OFF_WCA_Id, int OFF_PAT_Id_WeightCorrection, int OFF_REG_Id, int OFF_TRA_Id, int OFF_CUS_Id_FreightBillScanAutoCreate, int OFF_GIP_Id_Map,
                         int OFF_GIP_Id_AddressLocation, int OFF_GIP_Id_Distance, int OFF_GIP_Id_Routing, int OFF_GIP_Id_MultiRouting,
                         int OFF_OFF_Id_AutoDispatch, int OFF_VHC_Id_AutoDispatch, int OFF_EMP_Id_AutoDispatch, int OFF_SCO_Id_AutoDispatch, 
                         int OFF_PCA_Id_FreightBill, int OFF_PCA_Id_PackageId, int OFF_OCT_Id_Inscan,
                         bool OFF_UpdateCollectionFreights, bool OFF_UseSplitCrediting, bool OFF_CheckCreditForPayers, bool OFF_UseScheduledPlanning, bool OFF_UseContainerPlanning, bool OFF_UseQueue,
                         bool OFF_GroupQueueByVehicleType, bool OFF_GroupQueueByZone, bool OFF_GroupQueueByRegion,
                         bool OFF_ValidateInternetOrders, bool OFF_ValidateInternetSupplierOrders, bool OFF_ValidateMobileDeviceOrders, bool OFF_ValidateEdiOrders, bool OFF_ShowCurrentOfficeInternetOrdersOnly,
                         bool OFF_LookupCurrentOfficeResourcesOnly,
                         bool OFF_GiveAutoDispatchPickupPointsToLineHaul, bool OFF_GiveAutoDispatchDeliveryPointsToLineHaul,
                         bool OFF_ValidOrder, bool OFF_ReadyForInvoicing, bool OFF_NotToBeInvoiced, bool OFF_NotToBeCredited, bool? OFF_IncludeInStatistics, bool? OFF_HideUntilScanned, bool OFF_ResetOrderDateOnFirstScan, bool OFF_ConsolidateOnInScan, bool OFF_DoNotExpectPOD, bool OFF_NoEDIExportToTerminal,
                         bool OFF_KeepValidOrder, bool OFF_KeepReadyForInvoicing, bool OFF_KeepNotToBeInvoiced, bool OFF_KeepNotToBeCredited, bool OFF_KeepIncludeInStatistics, bool OFF_KeepHideUntilScanned, bool OFF_KeepResetOrderDateOnScan, bool OFF_KeepConsolidateOnInScan, bool OFF_KeepDoNotExpectPOD, bool OFF_KeepNoEDIExportToTerminal,
                         bool OFF_KeepFreightBill, bool OFF_KeepSendersRef, bool OFF_KeepReceiversRef, bool OFF_KeepGoodsType, bool OFF_KeepRegion, bool OFF_KeepTrail,
                         bool OFF_KeepExtraId1, bool OFF_KeepExtraId2, bool OFF_KeepExtraId3, bool OFF_KeepExtraId4, bool OFF_KeepExtraId5,
                         bool OFF_SortOnLastNameInResourcePicker, bool OFF_IncludeLengthDigitInOcrNumber, bool OFF_IncludeInterestInv, bool OFF_ApplyReminderFeeInv, 
                         bool OFF_AllowPackageChangeInvoiceClosed, bool OFF_NoPrivateMessages, bool OFF_ConstructionCompany, bool OFF_SeparateConstructionInvoices,
                         bool OFF_SkipLoadingCreditNoteYearlySummaries,
                         bool OFF_IgnoreQuantityCalculatingPackages,
                         bool OFF_InvoicePricesIncludeFuelExtra, bool OFF_InvoicePricesIncludeCurrencyExtra, bool OFF_InvoicePricesIncludeDeliveryOptions,
                         bool OFF_SupplierBillPricesIncludeFuelExtra, bool OFF_SupplierBillPricesIncludeCurrencyExtra, bool OFF_SupplierBillOnlyAfterPaidInvoice,
                         bool OFF_InvoiceNegativePriceItemsAsCorrections, bool OFF_GrossCalculationFuelExtraSupplierBill, bool OFF_GrossCalculationCurrencyExtraSupplierBill,
                         bool OFF_PricingWeightPerPackage, bool OFF_NoPackageVolumeCalculation,
                         bool OFF_LockOrderOnInvoiceStatus, bool OFF_AutoPayCreditNotes,
                         bool OFF_ManualInvoiceDateWhenCreate, bool OFF_AlwaysCleanupPodExists,
                         bool OFF_SpawnNewOrderOnScanMissingPackage,
                         bool OFF_DispatchAllowVehicleAndDriverIndependently,
                         bool OFF_CheckReadyForInvoicingPendingChanges, bool OFF_UncheckReadyForInvoicingOnAddServiceAdded, bool OFF_UncheckReadyForInvoicingOnPriceItemAdded,
                         bool OFF_GenerateFreightBillNumberScheduledOrders, bool OFF_GeneratePackageIdScheduledOrders,
                         bool OFF_UseCurrentVatCorrections,
                         bool OFF_UseNextWorkingDayAsPodDate, bool OFF_SeparateInvoiceNumbersForRegions,
                         bool OFF_SendInternetOrderConfirmation, bool OFF_LogOrderViewing,
                         bool OFF_FreightBillScanAutoCreateOrder,
                         
                         /* Track and trace settings */
                         bool OFF_TrackAndTraceDeliveryId, bool OFF_TrackAndTraceFreightBill, bool OFF_TrackAndTraceIncludeUnknown, bool OFF_TrackAndTracePackageId, bool OFF_TrackAndTraceSenderReference, bool OFF_TrackAndTraceReceiverReference, bool OFF_TrackAndTraceGuid,
                         bool OFF_TrackAndTraceShowAttachments, bool OFF_TrackAndTraceShowScans, bool OFF_TrackAndTraceShowStatuses, bool OFF_TrackAndTraceShowPods, bool OFF_TrackAndTraceShowPodSignature, bool OFF_TrackAndTraceShowPodPackages,
                         bool OFF_TrackAndTraceShowSummary, bool OFF_TrackAndTraceShowResource, bool OFF_TrackAndTraceShowMap, bool OFF_TrackAndTraceShowScanningPosition, bool OFF_TrackAndTraceShowSender, bool OFF_TrackAndTraceShowPackages,
                         bool OFF_TrackAndTraceShowVolume, bool OFF_TrackAndTraceShowWeight,
                         bool OFF_SendPushMessagesToMobileDevices,
                         bool OFF_NoWrongLocationScans,
                         bool OFF_SplitShipmentDuringTerminalScan,
                         bool OFF_LockConsecutiveShipments,
                         bool OFF_SetResourceOnNewPriceItemFromMdc,
                         bool OFF_EnableInternalCustomers,
                         bool OFF_AlwaysUpdateScanStatus,
                         bool OFF_PackageScanSetStatusOnFinalDelivery, bool OFF_FreightBillScanSetStatusOnFinalDelivery,
                         bool OFF_SetResourceOnArrivalScanIfEmpty,
                         bool OFF_NoResetOrderDateAfterStatusChange,
                         bool OFF_AutoDispatchExistingOrdersOnServiceChanged,
                         bool OFF_InvoiceShowFromDate, bool OFF_InvoiceShowAccountingDate,
                         bool OFF_RouteAssignedShipmentsAutomatically, bool OFF_TerminalLogonAsHub,

                         string OFF_Name, string OFF_InternetName, string OFF_InternetBaseUrl, string OFF_InternetGoogleApiKey,
                         string OFF_InternetImageUrl, bool OFF_InternetUseNewWeb,
                         string OFF_Code, string OFF_OrgNo, string OFF_BoardLocation, string OFF_AccountNoBG, string OFF_AccountNoPG, 
                         string OFF_VatNumber, string OFF_OvtNumber, string OFF_IBAN, string OFF_BIC, string OFF_InvText,
                         string OFF_EmailAddress, string OFF_EmailAddressCc, string OFF_PhoneNo, string OFF_FaxNo, string OFF_TrackAndTraceMessage, decimal OFF_AcceptedPaymentDifference,
                         int OFF_AddressHistoryDays, int? OFF_CustomerNumberMin, int? OFF_CustomerNumberMax,
                         int OFF_AutoDispatchDepth, int OFF_AutoDispatchRouteInstanceDays, int OFF_RoutingAvoidFerries, int OFF_RoutingOptimization,
                         int OFF_ExtraDispatchCleanupDays, int OFF_ExtraDispatchCleanupDaysWithoutPOD, int? OFF_ExtraDispatchDeepCleanupDays,
                         string OFF_AddrLine1Inv, string OFF_AddrLine2Inv, string OFF_AddrLine3Inv, string OFF_StreetInv,
                         string OFF_StreetNoInv, string OFF_CityInv, string OFF_ZipCodeInv, string OFF_NameInv, string OFF_RemarkTimeInv,
                         string OFF_InvoiceReference, string OFF_ContactPhoneInv, string OFF_ContactFaxInv, string OFF_ContactEmailInv, string OFF_ContactUrlInv, string OFF_BankDetailsInv, string OFF_OfficeDetailsInv,
                         string OFF_ExtraDimension1Name, string OFF_ExtraDimension2Name, string OFF_ExtraDimension3Name, string OFF_ExtraDimension4Name, string OFF_ExtraDimension5Name,
                         string OFF_ExtraId1Name, string OFF_ExtraId2Name, string OFF_ExtraId3Name, string OFF_ExtraId4Name, string OFF_ExtraId5Name,
                         string OFF_SMTPServer, string OFF_SMTPPort, string OFF_SMTPUsername, string OFF_SMTPPassword, bool OFF_SMTPEnableSSL, bool OFF_SMTPLog, string OFF_SapId, string OFF_SMSPassword,
                         string OFF_SieCustomer, string OFF_SieTransactionId, string OFF_SieDate, string OFF_SieEconomicUnit1, string OFF_SieEconomicUnit2, string OFF_SieEconomicUnit3, string OFF_SieEconomicUnit4, string OFF_SieEconomicUnit5,
                         string OFF_SieRegion, string OFF_SieVerification,
                         string OFF_EconomicUnit1Name, string OFF_EconomicUnit2Name, string OFF_EconomicUnit3Name, string OFF_EconomicUnit4Name, string OFF_EconomicUnit5Name,
                         DateTime? OFF_CutoffTimeWorkStartTime, int OFF_LiveStatisticsInterval, int OFF_PackageMissingTimeout, int OFF_TerminalWorkTimeout,
                         bool OFF_ScalePrintoutsToPrintArea, decimal OFF_OffsetPrintoutsX, decimal OFF_OffsetPrintoutsY,
                         int OFF_IMG_Id_Small, int OFF_IMG_Id_Large, int OFF_IMG_Id_Internet, int OFF_IMG_Id_BackgroundInternet, int OFF_IMG_Id_VehicleIcon,
                         int OFF_WLG_Id, bool OFF_ConsignmentChildrenCostAccounting
                            )
        {
            // Each pair is a procedure parameter name followed by its value, and the name string
            // is what the procedure binds to, not the C# parameter name. Some differ in case, such
            // as OFF_VATNumber and OFF_OVTNumber, so match the procedure's spelling when adding or
            // renaming a setting. The pairs also follow a different order from the method
            // signature. Keep every name directly before its value, because one dropped or extra
            // item shifts every later pair.
            return Quavozo.Utility.Util.CheckForNullInteger(ExecuteScalar("k2_off_save",
                                                       "OFF_Id", OFF_Id, "OFF_PLI_Id", OFF_PLI_Id, "OFF_ITS_Id", OFF_ITS_Id, "OFF_IAG_Id", OFF_IAG_Id,
                                                       "OFF_CUC_Id", OFF_CUC_Id,
                                                       "OFF_COU_Id", OFF_COU_Id, "OFF_COU_Id_Invoice", OFF_COU_Id_Invoice, "OFF_CUR_Id", OFF_CUR_Id, "OFF_CII_Id", OFF_CII_Id, "OFF_MEG_Id", OFF_MEG_Id, "OFF_ARG_Id", OFF_ARG_Id, "OFF_ASC_Id", OFF_ASC_Id,
                                                       "OFF_TAX_Id", OFF_TAX_Id, "OFF_TAX_Id_DirectExpense", OFF_TAX_Id_DirectExpense, "OFF_TAX_Id_InvoiceInterest", OFF_TAX_Id_InvoiceInterest, "OFF_TAX_Id_InvoiceReminderFee", OFF_TAX_Id_InvoiceReminderFee, "OFF_TAX_Id_ReverseConstruction", OFF_TAX_Id_ReverseConstruction,
                                                       "OFF_IPC_Id", OFF_IPC_Id, "OFF_PTL_Id", OFF_PTL_Id, "OFF_PIE_Id_FreightBill", OFF_PIE_Id_FreightBill, "OFF_PIE_Id_PackageId", OFF_PIE_Id_PackageId, "OFF_IMO_Id", OFF_IMO_Id, "OFF_IIR_Id", OFF_IIR_Id, "OFF_INU_Id", OFF_INU_Id, 
                                                       "OFF_RPA_Id_Employee", OFF_RPA_Id_Employee, "OFF_RPA_Id_Supplier", OFF_RPA_Id_Supplier, "OFF_RPA_Id_Subcontractor", OFF_RPA_Id_Subcontractor, "OFF_ICS_Id", OFF_ICS_Id, "OFF_ROG_Id", OFF_ROG_Id,
                                                       "OFF_ADS_Id", OFF_ADS_Id, "OFF_ADS_Id_Internet", OFF_ADS_Id_Internet, "OFF_ADS_Id_EditorForms", OFF_ADS_Id_EditorForms,
                                                       "OFF_IOS_Id", OFF_IOS_Id, "OFF_IOS_Id_Supplier", OFF_IOS_Id_Supplier, "OFF_IOS_Id_Employee", OFF_IOS_Id_Employee, "OFF_IOS_Id_Vehicle", OFF_IOS_Id_Vehicle, "OFF_IOS_Id_Subcontractor", OFF_IOS_Id_Subcontractor, "OFF_IOS_Id_Terminal", OFF_IOS_Id_Terminal,
                                                       "OFF_INT_Id", OFF_INT_Id, "OFF_GZC_Id_Queue", OFF_GZC_Id_Queue,
                                                       "OFF_USR_Id_Internet", OFF_USR_Id_Internet, "OFF_USR_Id_MDC", OFF_USR_Id_MDC, "OFF_USR_Id_ExternalMessaging", OFF_USR_Id_ExternalMessaging, "OFF_USR_Id_System", OFF_USR_Id_System, "OFF_USR_Id_TerminalApplication", OFF_USR_Id_TerminalApplication,
                                                       "OFF_MRT_Id", OFF_MRT_Id, "OFF_CAC_Id", NullIfZeroOrEmpty(OFF_CAC_Id), "OFF_OCR_Id", OFF_OCR_Id, "OFF_PAI_Id", OFF_PAI_Id, "OFF_FEG_Id", NullIfZeroOrEmpty(OFF_FEG_Id), "OFF_CEG_Id", NullIfZeroOrEmpty(OFF_CEG_Id),
                                                       "OFF_BAA_Id_AutomaticPayment", OFF_BAA_Id_AutomaticPayment, "OFF_BAT_Id_AutomaticPayment", NullIfZeroOrEmpty(OFF_BAT_Id_AutomaticPayment), "OFF_BAT_Id_NegativeSupplierBills", NullIfZeroOrEmpty(OFF_BAT_Id_NegativeSupplierBills), "OFF_SCS_Id", NullIfZeroOrEmpty(OFF_SCS_Id),
                                                       "OFF_ACM_Id", NullIfZeroOrEmpty(OFF_ACM_Id), "OFF_ACT_Id", NullIfZeroOrEmpty(OFF_ACT_Id),
                                                       "OFF_WCA_Id", OFF_WCA_Id, "OFF_PAT_Id_WeightCorrection", NullIfZeroOrEmpty(OFF_PAT_Id_WeightCorrection),
                                                       "OFF_REG_Id", NullIfZeroOrEmpty(OFF_REG_Id), "OFF_TRA_Id", NullIfZeroOrEmpty(OFF_TRA_Id),
                                                       "OFF_WSS_Id", NullIfZeroOrEmpty(OFF_WSS_Id), "OFF_WLG_Id", OFF_WLG_Id, "OFF_CUS_Id_FreightBillScanAutoCreate", NullIfZeroOrEmpty(OFF_CUS_Id_FreightBillScanAutoCreate),
                                                       "OFF_GIP_Id_Map", NullIfZeroOrEmpty(OFF_GIP_Id_Map), "OFF_GIP_Id_AddressLocation", NullIfZeroOrEmpty(OFF_GIP_Id_AddressLocation),
                                                       "OFF_GIP_Id_Distance", NullIfZeroOrEmpty(OFF_GIP_Id_Distance), "OFF_GIP_Id_Routing", NullIfZeroOrEmpty(OFF_GIP_Id_Routing), "OFF_GIP_Id_MultiRouting", NullIfZeroOrEmpty(OFF_GIP_Id_MultiRouting),
                                                       "OFF_OFF_Id_AutoDispatch", NullIfZeroOrEmpty(OFF_OFF_Id_AutoDispatch), "OFF_VHC_Id_AutoDispatch", NullIfZeroOrEmpty(OFF_VHC_Id_AutoDispatch), "OFF_EMP_Id_AutoDispatch", NullIfZeroOrEmpty(OFF_EMP_Id_AutoDispatch), "OFF_SCO_Id_AutoDispatch", NullIfZeroOrEmpty(OFF_SCO_Id_AutoDispatch),
                                                       "OFF_PCA_Id_PackageId", NullIfZeroOrEmpty(OFF_PCA_Id_PackageId), "OFF_PCA_Id_FreightBill", NullIfZeroOrEmpty(OFF_PCA_Id_FreightBill),
                                                       "OFF_OCT_Id_Inscan", OFF_OCT_Id_Inscan,
                                                       "OFF_CNT_Id", 1,

                                                       "OFF_IMG_Id_Small", OFF_IMG_Id_Small, "OFF_IMG_Id_Large", OFF_IMG_Id_Large, "OFF_IMG_Id_Internet", OFF_IMG_Id_Internet, "OFF_IMG_Id_BackgroundInternet", OFF_IMG_Id_BackgroundInternet, "OFF_IMG_Id_VehicleIcon", OFF_IMG_Id_VehicleIcon,
                                                       "OFF_UpdateCollectionFreights", OFF_UpdateCollectionFreights,
                                                       "OFF_CheckCreditForPayers", OFF_CheckCreditForPayers,
                                                       "OFF_UseScheduledPlanning", OFF_UseScheduledPlanning, "OFF_UseContainerPlanning", OFF_UseContainerPlanning, "OFF_UseQueue", OFF_UseQueue,
                                                       "OFF_GroupQueueByVehicleType", OFF_GroupQueueByVehicleType, "OFF_GroupQueueByZone", OFF_GroupQueueByZone, "OFF_GroupQueueByRegion", OFF_GroupQueueByRegion,
                                                       "OFF_ValidateInternetOrders", OFF_ValidateInternetOrders, "OFF_ValidateInternetSupplierOrders", OFF_ValidateInternetSupplierOrders, "OFF_ValidateMobileDeviceOrders", OFF_ValidateMobileDeviceOrders, "OFF_ValidateEdiOrders", OFF_ValidateEdiOrders,
                                                       "OFF_ShowCurrentOfficeInternetOrdersOnly", OFF_ShowCurrentOfficeInternetOrdersOnly,
                                                       "OFF_LookupCurrentOfficeResourcesOnly", OFF_LookupCurrentOfficeResourcesOnly,
                                                       "OFF_GiveAutoDispatchPickupPointsToLineHaul", OFF_GiveAutoDispatchPickupPointsToLineHaul,
                                                       "OFF_GiveAutoDispatchDeliveryPointsToLineHaul", OFF_GiveAutoDispatchDeliveryPointsToLineHaul,
                                                       "OFF_ValidOrder", OFF_ValidOrder,
                                                       "OFF_ReadyForInvoicing", OFF_ReadyForInvoicing, "OFF_NotToBeInvoiced", OFF_NotToBeInvoiced, "OFF_NotToBeCredited", OFF_NotToBeCredited, "OFF_IncludeInStatistics", OFF_IncludeInStatistics, "OFF_HideUntilScanned", OFF_HideUntilScanned, "OFF_ResetOrderDateOnFirstScan", OFF_ResetOrderDateOnFirstScan,
                                                       "OFF_ConsolidateOnInScan", OFF_ConsolidateOnInScan,
                                                       "OFF_DoNotExpectPOD", OFF_DoNotExpectPOD,
                                                       "OFF_NoEDIExportToTerminal", OFF_NoEDIExportToTerminal,
                                                       "OFF_KeepValidOrder", OFF_KeepValidOrder,
                                                       "OFF_KeepReadyForInvoicing", OFF_KeepReadyForInvoicing, "OFF_KeepNotToBeInvoiced", OFF_KeepNotToBeInvoiced, "OFF_KeepNotToBeCredited", OFF_KeepNotToBeCredited, "OFF_KeepIncludeInStatistics", OFF_KeepIncludeInStatistics, "OFF_KeepHideUntilScanned", OFF_KeepHideUntilScanned, "OFF_KeepResetOrderDateOnScan", OFF_KeepResetOrderDateOnScan,
                                                       "OFF_KeepConsolidateOnInScan", OFF_KeepConsolidateOnInScan,
                                                       "OFF_KeepDoNotExpectPOD", OFF_KeepDoNotExpectPOD,
                                                       "OFF_KeepNoEDIExportToTerminal", OFF_KeepNoEDIExportToTerminal,
                                                       "OFF_KeepFreightBill", OFF_KeepFreightBill, "OFF_KeepSendersRef", OFF_KeepSendersRef, "OFF_KeepReceiversRef", OFF_KeepReceiversRef, "OFF_KeepGoodsType", OFF_KeepGoodsType, "OFF_KeepRegion", OFF_KeepRegion, "OFF_KeepTrail", OFF_KeepTrail,
                                                       "OFF_KeepExtraId1", OFF_KeepExtraId1, "OFF_KeepExtraId2", OFF_KeepExtraId2, "OFF_KeepExtraId3", OFF_KeepExtraId3, "OFF_KeepExtraId4", OFF_KeepExtraId4, "OFF_KeepExtraId5", OFF_KeepExtraId5,
                                                       "OFF_SortOnLastNameInResourcePicker", OFF_SortOnLastNameInResourcePicker,
                                                       "OFF_IncludeLengthDigitInOcrNumber", OFF_IncludeLengthDigitInOcrNumber,
                                                       "OFF_IncludeInterestInv", OFF_IncludeInterestInv,
                                                       "OFF_ApplyReminderFeeInv", OFF_ApplyReminderFeeInv,
                                                       "OFF_AllowPackageChangeInvoiceClosed", OFF_AllowPackageChangeInvoiceClosed,
                                                       "OFF_NoPrivateMessages", OFF_NoPrivateMessages,
                                                       "OFF_ConstructionCompany", OFF_ConstructionCompany,
                                                       "OFF_SeparateConstructionInvoices", OFF_SeparateConstructionInvoices,
                                                       "OFF_SkipLoadingCreditNoteYearlySummaries", OFF_SkipLoadingCreditNoteYearlySummaries,
                                                       "OFF_IgnoreQuantityCalculatingPackages", OFF_IgnoreQuantityCalculatingPackages,
                                                       "OFF_InvoicePricesIncludeFuelExtra", OFF_InvoicePricesIncludeFuelExtra, "OFF_InvoicePricesIncludeCurrencyExtra", OFF_InvoicePricesIncludeCurrencyExtra, "OFF_InvoicePricesIncludeDeliveryOptions", OFF_InvoicePricesIncludeDeliveryOptions,
                                                       "OFF_SupplierBillPricesIncludeFuelExtra", OFF_SupplierBillPricesIncludeFuelExtra, "OFF_SupplierBillPricesIncludeCurrencyExtra", OFF_SupplierBillPricesIncludeCurrencyExtra, "OFF_SupplierBillOnlyAfterPaidInvoice", OFF_SupplierBillOnlyAfterPaidInvoice,
                                                       "OFF_InvoiceNegativePriceItemsAsCorrections", OFF_InvoiceNegativePriceItemsAsCorrections,
                                                       "OFF_GrossCalculationFuelExtraSupplierBill", OFF_GrossCalculationFuelExtraSupplierBill,
                                                       "OFF_GrossCalculationCurrencyExtraSupplierBill", OFF_GrossCalculationCurrencyExtraSupplierBill,
                                                       "OFF_PricingWeightPerPackage", OFF_PricingWeightPerPackage,
                                                       "OFF_NoPackageVolumeCalculation", OFF_NoPackageVolumeCalculation,
                                                       "OFF_LockOrderOnInvoiceStatus", OFF_LockOrderOnInvoiceStatus,
                                                       "OFF_AutoPayCreditNotes", OFF_AutoPayCreditNotes,
                                                       "OFF_ManualInvoiceDateWhenCreate", OFF_ManualInvoiceDateWhenCreate,
                                                       "OFF_AlwaysCleanupPodExists", OFF_AlwaysCleanupPodExists,
                                                       "OFF_SpawnNewOrderOnScanMissingPackage", OFF_SpawnNewOrderOnScanMissingPackage,
                                                       "OFF_DispatchAllowVehicleAndDriverIndependently", OFF_DispatchAllowVehicleAndDriverIndependently,
                                                       "OFF_CheckReadyForInvoicingPendingChanges", OFF_CheckReadyForInvoicingPendingChanges, "OFF_UncheckReadyForInvoicingOnAddServiceAdded", OFF_UncheckReadyForInvoicingOnAddServiceAdded, "OFF_UncheckReadyForInvoicingOnPriceItemAdded", OFF_UncheckReadyForInvoicingOnPriceItemAdded,
                                                       "OFF_GenerateFreightBillNumberScheduledOrders", OFF_GenerateFreightBillNumberScheduledOrders,
                                                       "OFF_GeneratePackageIdScheduledOrders", OFF_GeneratePackageIdScheduledOrders,
                                                       "OFF_UseCurrentVatCorrections", OFF_UseCurrentVatCorrections,
                                                       "OFF_UseNextWorkingDayAsPodDate", OFF_UseNextWorkingDayAsPodDate,
                                                       "OFF_SeparateInvoiceNumbersForRegions", OFF_SeparateInvoiceNumbersForRegions,
                                                       "OFF_SendInternetOrderConfirmation", OFF_SendInternetOrderConfirmation,
                                                       "OFF_LogOrderViewing", OFF_LogOrderViewing,
                                                       "OFF_FreightBillScanAutoCreateOrder", OFF_FreightBillScanAutoCreateOrder,
                                                       "OFF_TerminalLogonAsHub", OFF_TerminalLogonAsHub,

                                                      /* Track and trace settings */
                                                      "OFF_TrackAndTraceDeliveryId", OFF_TrackAndTraceDeliveryId, "OFF_TrackAndTraceFreightBill", OFF_TrackAndTraceFreightBill, "OFF_TrackAndTraceIncludeUnknown", OFF_TrackAndTraceIncludeUnknown, "OFF_TrackAndTracePackageId", OFF_TrackAndTracePackageId, 
                                                      "OFF_TrackAndTraceSenderReference", OFF_TrackAndTraceSenderReference, "OFF_TrackAndTraceReceiverReference", OFF_TrackAndTraceReceiverReference, "OFF_TrackAndTraceGuid", OFF_TrackAndTraceGuid,
                                                      "OFF_TrackAndTraceShowAttachments", OFF_TrackAndTraceShowAttachments, "OFF_TrackAndTraceShowScans", OFF_TrackAndTraceShowScans, "OFF_TrackAndTraceShowStatuses", OFF_TrackAndTraceShowStatuses, "OFF_TrackAndTraceShowPods", OFF_TrackAndTraceShowPods, "OFF_TrackAndTraceShowPodSignature", OFF_TrackAndTraceShowPodSignature, "OFF_TrackAndTraceShowPodPackages", OFF_TrackAndTraceShowPodPackages,
                                                      "OFF_TrackAndTraceShowSummary", OFF_TrackAndTraceShowSummary, "OFF_TrackAndTraceShowResource", OFF_TrackAndTraceShowResource, "OFF_TrackAndTraceShowMap", OFF_TrackAndTraceShowMap, "OFF_TrackAndTraceShowScanningPosition", OFF_TrackAndTraceShowScanningPosition, "OFF_TrackAndTraceShowSender", OFF_TrackAndTraceShowSender, "OFF_TrackAndTraceShowPackages", OFF_TrackAndTraceShowPackages,
                                                      "OFF_TrackAndTraceShowVolume", OFF_TrackAndTraceShowVolume, "OFF_TrackAndTraceShowWeight", OFF_TrackAndTraceShowWeight,
                                                      "OFF_SendPushMessagesToMobileDevices", OFF_SendPushMessagesToMobileDevices,
                                                      "OFF_NoWrongLocationScans", OFF_NoWrongLocationScans,
                                                      "OFF_SplitShipmentDuringTerminalScan", OFF_SplitShipmentDuringTerminalScan,
                                                      "OFF_LockConsecutiveShipments", OFF_LockConsecutiveShipments,
                                                      "OFF_SetResourceOnNewPriceItemFromMdc", OFF_SetResourceOnNewPriceItemFromMdc,
                                                      "OFF_EnableInternalCustomers", OFF_EnableInternalCustomers,
                                                      "OFF_AlwaysUpdateScanStatus", OFF_AlwaysUpdateScanStatus,
                                                      "OFF_PackageScanSetStatusOnFinalDelivery", OFF_PackageScanSetStatusOnFinalDelivery, "OFF_FreightBillScanSetStatusOnFinalDelivery", OFF_FreightBillScanSetStatusOnFinalDelivery,
                                                      "OFF_SetResourceOnArrivalScanIfEmpty", OFF_SetResourceOnArrivalScanIfEmpty,
                                                      "OFF_NoResetOrderDateAfterStatusChange", OFF_NoResetOrderDateAfterStatusChange,
                                                      "OFF_AutoDispatchExistingOrdersOnServiceChanged", OFF_AutoDispatchExistingOrdersOnServiceChanged,
                                                      "OFF_InvoiceShowFromDate", OFF_InvoiceShowFromDate, "OFF_InvoiceShowAccountingDate", OFF_InvoiceShowAccountingDate,
                                                      "OFF_ShowSplitShipmentWindow", false, "OFF_ShowSplitShipmentHeadShipment", false,
                                                      "OFF_RouteAssignedShipmentsAutomatically", OFF_RouteAssignedShipmentsAutomatically,

                                                       "OFF_Name", OFF_Name, "OFF_InternetName", OFF_InternetName, "OFF_InternetBaseUrl", OFF_InternetBaseUrl, "OFF_InternetGoogleApiKey", OFF_InternetGoogleApiKey,
                                                       "OFF_InternetImageUrl", OFF_InternetImageUrl, "OFF_InternetUseNewWeb", OFF_InternetUseNewWeb,
                                                       "OFF_Code", OFF_Code, "OFF_OrgNo", OFF_OrgNo, "OFF_BoardLocation", OFF_BoardLocation,
                                                       "OFF_AccountNoBG", OFF_AccountNoBG, "OFF_AccountNoPG", OFF_AccountNoPG,
                                                       "OFF_VATNumber", OFF_VatNumber, "OFF_OVTNumber", OFF_OvtNumber, "OFF_IBAN", OFF_IBAN, "OFF_BIC", OFF_BIC,
                                                       "OFF_InvText", OFF_InvText, "OFF_EmailAddress", OFF_EmailAddress, "OFF_EmailAddressCc", OFF_EmailAddressCc,
                                                       "OFF_PhoneNo", OFF_PhoneNo, "OFF_FaxNo", OFF_FaxNo, "OFF_TrackAndTraceMessage", OFF_TrackAndTraceMessage, "OFF_AcceptedPaymentDifference", OFF_AcceptedPaymentDifference,
                                                       "OFF_AddressHistoryDays", OFF_AddressHistoryDays, "OFF_CustomerNumberMin", OFF_CustomerNumberMin, "OFF_CustomerNumberMax", OFF_CustomerNumberMax,
                                                       "OFF_AutoDispatchDepth", OFF_AutoDispatchDepth, "OFF_AutoDispatchRouteInstanceDays", OFF_AutoDispatchRouteInstanceDays, "OFF_RoutingAvoidFerries", OFF_RoutingAvoidFerries, "OFF_RoutingOptimization", OFF_RoutingOptimization,
                                                       "OFF_ExtraDispatchCleanupDays", OFF_ExtraDispatchCleanupDays, "OFF_ExtraDispatchCleanupDaysWithoutPOD", OFF_ExtraDispatchCleanupDaysWithoutPOD, "OFF_ExtraDispatchDeepCleanupDays", OFF_ExtraDispatchDeepCleanupDays,
                                                       "OFF_AddrLine1Inv", OFF_AddrLine1Inv, "OFF_AddrLine2Inv", OFF_AddrLine2Inv, "OFF_AddrLine3Inv", OFF_AddrLine3Inv,
                                                       "OFF_CompanyInv", "", "OFF_StreetInv", OFF_StreetInv, "OFF_StreetNoInv", OFF_StreetNoInv, "OFF_CityInv", OFF_CityInv, "OFF_StateInv", "" , "OFF_ZipCodeInv", OFF_ZipCodeInv, "OFF_NameInv", OFF_NameInv, "OFF_RemarkTimeInv", OFF_RemarkTimeInv, "OFF_InvoiceReference", OFF_InvoiceReference,
                                                       "OFF_ContactPhoneInv", OFF_ContactPhoneInv, "OFF_ContactFaxInv", OFF_ContactFaxInv, "OFF_ContactEmailInv", OFF_ContactEmailInv, "OFF_ContactUrlInv", OFF_ContactUrlInv, "OFF_BankDetailsInv", OFF_BankDetailsInv, "OFF_OfficeDetailsInv", OFF_OfficeDetailsInv,
                                                       "OFF_ExtraDimension1Name", OFF_ExtraDimension1Name, "OFF_ExtraDimension2Name", OFF_ExtraDimension2Name, "OFF_ExtraDimension3Name", OFF_ExtraDimension3Name, "OFF_ExtraDimension4Name", OFF_ExtraDimension4Name, "OFF_ExtraDimension5Name", OFF_ExtraDimension5Name,
                                                       "OFF_ExtraId1Name", OFF_ExtraId1Name, "OFF_ExtraId2Name", OFF_ExtraId2Name, "OFF_ExtraId3Name", OFF_ExtraId3Name, "OFF_ExtraId4Name", OFF_ExtraId4Name, "OFF_ExtraId5Name", OFF_ExtraId5Name,
                                                       "OFF_SMTPServer", OFF_SMTPServer, "OFF_SMTPPort", OFF_SMTPPort, "OFF_SMTPUsername", OFF_SMTPUsername, "OFF_SMTPPassword", OFF_SMTPPassword, "OFF_SMTPEnableSSL", OFF_SMTPEnableSSL, "OFF_SMTPLog", OFF_SMTPLog, "OFF_SapId", OFF_SapId, "OFF_SMSPassword", OFF_SMSPassword,
                                                       "OFF_SieCustomer", OFF_SieCustomer, "OFF_SieTransactionId", OFF_SieTransactionId, "OFF_SieDate", OFF_SieDate, "OFF_SieEconomicUnit1", OFF_SieEconomicUnit1, "OFF_SieEconomicUnit2", OFF_SieEconomicUnit2, "OFF_SieEconomicUnit3", OFF_SieEconomicUnit3, "OFF_SieEconomicUnit4", OFF_SieEconomicUnit4, "OFF_SieEconomicUnit5", OFF_SieEconomicUnit5,
                                                       "OFF_SieRegion", OFF_SieRegion, "OFF_SieVerification", OFF_SieVerification,
                                                       "OFF_EconomicUnit1Name", OFF_EconomicUnit1Name, "OFF_EconomicUnit2Name", OFF_EconomicUnit2Name, "OFF_EconomicUnit3Name", OFF_EconomicUnit3Name, "OFF_EconomicUnit4Name", OFF_EconomicUnit4Name, "OFF_EconomicUnit5Name", OFF_EconomicUnit5Name,
                                                       "OFF_CutoffTimeWorkStartTime", OFF_CutoffTimeWorkStartTime, "OFF_LiveStatisticsInterval", OFF_LiveStatisticsInterval, "OFF_PackageMissingTimeout", OFF_PackageMissingTimeout, "OFF_TerminalWorkTimeout", OFF_TerminalWorkTimeout,
                                                       "OFF_ScalePrintoutsToPrintArea", OFF_ScalePrintoutsToPrintArea, "OFF_OffsetPrintoutsX", OFF_OffsetPrintoutsX, "OFF_OffsetPrintoutsY", OFF_OffsetPrintoutsY, "OFF_ConsignmentChildrenCostAccounting", OFF_ConsignmentChildrenCostAccounting
                                                    ));
        }

        /// <summary>
        /// Gets all columns from the report objects view k2_off_reportobject
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <returns>Row(s) </returns>
        public DataSet GetReportObjects(int OFF_Id)
        {
            // The rows come back as the procedure returns them, with no filtering in this method.
            return this.ExecuteDataSet("k2_off_get_reportobjects",
                                        "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Gets all columns from the reports view k2_off_report
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <returns>Row(s) </returns>
        public DataSet GetReports(int OFF_Id)
        {
            // The rows come back as the procedure returns them, with no filtering in this method.
            return this.ExecuteDataSet("k2_off_get_reports",
                                        "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Saves a new report to the related object for a office
        /// </summary>
        /// <returns>True if no error, else false</returns>
        public bool SaveOfficeReport(int OFF_Id, int REP_Id, int ROB_Id)
        {
            // The bool result of ExecuteNonQuery is returned directly to the caller.
            return ExecuteNonQuery("k2_off_officereport_save",
                                    "OFF_Id", OFF_Id, "REP_Id", REP_Id, "ROB_Id", ROB_Id);
        }

        /// <summary>
        /// Saves a new report to the related object for a office
        /// </summary>
        /// <returns>True if no error, else false</returns>
        public bool SaveOfficeReport(ArrayList OfficeReportList)
        {
            // Saves the entries in list order, one procedure call per entry.
            OfficeReport temp = null;
            for (int i = 0; i < OfficeReportList.Count; i++)
            {
                try
                {
                    // Each element is cast to OfficeReport, so the list is expected to hold only
                    // that type.
                    temp = (OfficeReport)OfficeReportList[i];
                    // A false result from a single save ends the loop at once and makes the whole
                    // call return false. Entries saved before that point have already been sent,
                    // and this method does not undo them.
                    if (!SaveOfficeReport(temp.OFF_Id, temp.REP_Id, temp.ROB_Id))
                        return false;
                }

                catch
                {
                    return false;
                }
            }
            // True is reached once every entry has been iterated without a save returning false.
            // An empty list therefore returns true.
            return true;
        }

        /// <summary>
        /// Get all accounts for the specified office. If the office has no connected accounts, the accounts for head office is returned.
        /// </summary>
        /// <param name="OFF_Id">Identifier of the office for which accounts should be retreived. If 0, head office accounts are retreived</param>
        /// <returns>The row(s) of accounts for the office</returns>
        public DataSet GetAccounts(int OFF_Id)
        {
            // Per the summary, an office with no connected accounts gets the head office accounts,
            // and an OFF_Id of 0 asks for the head office accounts directly.
            return ExecuteDataSet("k2_off_get_accounts",
                "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Single-key call that returns the style sheet rows for the office as the procedure
        /// produces them.
        /// </summary>
        public DataSet getWebStyleSheets(int OFF_Id) {
            return ExecuteDataSet("k2_off_get_web_style_sheets", "OFF_Id", OFF_Id);
        }
        /// <summary>
        /// Carries one office, report and report object link as used by the list overload of
        /// SaveOfficeReport.
        /// </summary>
        public class OfficeReport
        {
            /// <summary>
            /// Sent as OFF_Id to the save procedure.
            /// </summary>
            public int OFF_Id;
            /// <summary>
            /// Sent as REP_Id to the save procedure.
            /// </summary>
            public int REP_Id;
            /// <summary>
            /// Sent as ROB_Id to the save procedure.
            /// </summary>
            public int ROB_Id;

            /// <summary>
            /// Default Contructor
            /// </summary>
            public OfficeReport() { }
        }
    }
}
