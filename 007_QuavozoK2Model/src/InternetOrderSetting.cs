/*
 * Holds one internet order setting, read from a single DataRow: ids, name and description, a few
 * nullable numeric limits and a long set of on/off flags. LoadAsSearchResult reads only OFF_Id,
 * IOS_Id, the default flag, name and description, which is enough for a list entry. Load calls it
 * first and then reads each remaining scalar column, so a row passed to Load must carry every one
 * of them. The constructor gives the strings and the two reference ids non-null starting values
 * and creates the three child lists, which neither loader touches.
 */
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
	public class InternetOrderSetting : ModelBase
	{
		/// <summary>
		/// Set by LoadAsSearchResult with an unboxing cast, so the IOS_Id column must hold a
		/// non-null Int32; a long or short column type would also throw.
		/// </summary>
		public int IOS_Id { get; set; }
		/// <summary>
		/// Starts at 0 from the constructor rather than null. Load replaces it through
		/// Util.CheckForNullInteger, a different helper from the CheckForNullableInteger used for
		/// the two settings after IOS_WSS_Id.
		/// </summary>
		public int? IOS_ADS_Id { get; set; }
		public int? IOS_WSS_Id { get; set; }
		/// <summary>
		/// Loaded through Util.CheckForNullableInteger rather than a direct cast, matching their
		/// int? type.
		/// </summary>
		public int? IOS_StartupPageRefreshInterval { get; set; }
		public int? IOS_DaysAvailableForSearch { get; set; }
		/// <summary>
		/// Size limits are read through Util.CheckForNullableDecimal; a plain (decimal) cast would
		/// need each cell to be a boxed decimal and would throw on DBNull.
		/// </summary>
		public decimal? IOS_MaxDepth { get; set; }
		public decimal? IOS_MaxWidth { get; set; }
		public decimal? IOS_MaxHeight { get; set; }
		/// <summary>
		/// IOS_Name is read with a (string) cast, which throws on DBNull, while IOS_Descr goes
		/// through ToString, which does not throw on DBNull; both start as empty strings from the
		/// constructor.
		/// </summary>
		public string IOS_Name { get; set; }
		public string IOS_Descr { get; set; }
		/// <summary>
		/// Both are cast to string in Load, so these columns must be non-null in any full row, even
		/// though an instance that is never loaded holds empty strings.
		/// </summary>
		public string IOS_WelcomeText { get; set; }
		public string IOS_EmailAddressOnCreation { get; set; }
		/// <summary>
		/// From here on, each bool flag is unboxed directly in Load from a column with exactly the
		/// property's name. A DBNull cell, or one holding an integer instead of a bool, throws
		/// InvalidCastException, and a column missing from the row's table makes the DataRow
		/// indexer throw ArgumentException.
		/// </summary>
		public bool IOS_OfficeNotificationOnCreation { get; set; }
		public bool IOS_ShowInvoicePaymentStatus { get; set; }
		public bool IOS_ShowTerminalAddresses { get; set; }
		public bool IOS_ShowResource { get; set; }
		public bool IOS_ShowSecondaryResource { get; set; }
		public bool IOS_ShowPrices { get; set; }
		public bool IOS_ShowPriceRows { get; set; }
		public bool IOS_ShowPriceIncludingTax { get; set; }
		public bool IOS_ShowPriceIncludingFuelExtra { get; set; }
		public bool IOS_ShowPriceIncludingCurrencyExtra { get; set; }
		public bool IOS_AddAttachments { get; set; }
		public bool IOS_DisablePackageTypeEditing { get; set; }
		public bool IOS_ShowAttachments { get; set; }
		public bool IOS_ShowFreightBill { get; set; }
		public bool IOS_ShowPackageLabel { get; set; }
		public bool IOS_EnableDownloadReports { get; set; }
		/// <summary>
		/// The only nullable flag. Load reads it through Util.CheckForNullableBool instead of a
		/// (bool) cast, matching its bool? type.
		/// </summary>
		public bool? IOS_ShowTimes { get; set; }
		public bool IOS_ConvertToUpperCase { get; set; }
		public bool IOS_ShowRouteSuggestions { get; set; }
		public bool IOS_ShowShipmentAddresses { get; set; }
		public bool IOS_ShowPackageDimensionsInCm { get; set; }
		public bool IOS_ShowTTInformation { get; set; }
		public bool IOS_ShowBlankLandingPage { get; set; }
		public bool IOS_CustomerAsSenderOnCreation { get; set; }
		public bool IOS_MainPriceCheckOnCreation { get; set; }
		public bool IOS_GeneratePackageId { get; set; }
		public bool IOS_GenerateFreightBillNumber { get; set; }
		public bool IOS_CreatePackages { get; set; }
		public bool IOS_CreatePackageRow { get; set; }
		public bool IOS_CreateCustomerGenerateNumber { get; set; }
		public bool IOS_CreateCustomerCopyNumberToCode { get; set; }
		public bool IOS_AllowOrder { get; set; }
		public bool IOS_AllowAssignResource { get; set; }
		public bool IOS_AllowCalculatePrice { get; set; }
		public bool IOS_AllowMultiOrder { get; set; }
		public bool IOS_AllowSearch { get; set; }
		public bool IOS_AllowAddresses { get; set; }
		public bool IOS_AllowChangeOrder { get; set; }
		public bool IOS_AllowInvoices { get; set; }
		public bool IOS_AllowPOD { get; set; }
		public bool IOS_AllowMap { get; set; }
		public bool IOS_AllowSettings { get; set; }
		public bool IOS_AllowUsers { get; set; }
		public bool IOS_AllowArrivingDeparting { get; set; }
		/// <summary>
		/// Load assigns these ten Resource flags in declaration order. The seven Resource flags
		/// that follow IOS_ResourceAllowChangeMessage are assigned later, after the TT block, which
		/// has no effect on the result because the assignments are independent.
		/// </summary>
		public bool IOS_ResourceAllowOrder { get; set; }
		public bool IOS_ResourceAllowChangeOrder { get; set; }
		public bool IOS_ResourceAllowCreateCustomer { get; set; }
		public bool IOS_ResourceAllowChangeCustomer { get; set; }
		public bool IOS_ResourceAllowPOD { get; set; }
		public bool IOS_ResourceAllowStatistics { get; set; }
		public bool IOS_ResourceAllowBills { get; set; }
		public bool IOS_ResourceAllowChangeStatus { get; set; }
		public bool IOS_ResourceAllowShipmentCheck { get; set; }
		public bool IOS_ResourceAllowChangeMessage { get; set; }
		public bool IOS_ResourceAllowSearch { get; set; }
		public bool IOS_ResourceAllowVehicle { get; set; }
		public bool IOS_ResourceAllowEmployee { get; set; }
		public bool IOS_ResourceAllowSearchAll { get; set; }
		public bool IOS_ResourceAllowShowLog { get; set; }
		public bool IOS_ResourceAllowShowUnconfirmed { get; set; }
		public bool IOS_ResourceShowOrderInfo { get; set; }
		public bool IOS_AllowSupplierOrderPage { get; set; }
		/// <summary>
		/// Load reads these twenty TT flags as one contiguous block of direct casts, in the same
		/// order as they are declared here.
		/// </summary>
		public bool IOS_TTShowMap { get; set; }
		public bool IOS_TTShowScanningPosition { get; set; }
		public bool IOS_TTShowPackages { get; set; }
		public bool IOS_TTShowWeight { get; set; }
		public bool IOS_TTShowVolume { get; set; }
		public bool IOS_TTShowETA { get; set; }
		public bool IOS_TTShowAutomaticETA { get; set; }
		public bool IOS_TTShowResource { get; set; }
		public bool IOS_TTShowTrackingLog { get; set; }
		public bool IOS_TTShowLogoInsteadOfSender { get; set; }
		public bool IOS_TTShowPodSignature { get; set; }
		public bool IOS_TTEnableCollapseMode { get; set; }
		public bool IOS_TTHideReceiver { get; set; }
		public bool IOS_TTShowNumberOfStops { get; set; }
		public bool IOS_TTShowTime { get; set; }
		public bool IOS_TTShowLatestStatus { get; set; }
		public bool IOS_TTShowFreightBill { get; set; }
		public bool IOS_TTShowDamages { get; set; }
		public bool IOS_TTActivateRatingComment { get; set; }
		public bool IOS_TTActivateRating { get; set; }
		public bool IOS_PopupFreightBill { get; set; }
		public bool IOS_PopupPackageLabel { get; set; }
		public bool IOS_ManualOrderDate { get; set; }
		public bool IOS_SendConfirmationOnOrderCreate { get; set; }
		public bool IOS_SkipOrderPreview { get; set; }
		public bool IOS_CopyCustomerToReferenceCustomer { get; set; }
		public bool IOS_EditCustomerProject { get; set; }
		/// <summary>
		/// Load reads all 21 PriceQuery flags by direct cast, so a row passed to Load needs a
		/// non-null bool column for each of them.
		/// </summary>
		public bool IOS_PriceQueryShowPriceList { get; set; }
		public bool IOS_PriceQueryShowServiceType { get; set; }
		public bool IOS_PriceQueryShowVehicleType { get; set; }
		public bool IOS_PriceQueryShowPackages { get; set; }
		public bool IOS_PriceQueryShowWeight { get; set; }
		public bool IOS_PriceQueryShowVolume { get; set; }
		public bool IOS_PriceQueryShowArea { get; set; }
		public bool IOS_PriceQueryShowLoadMeter { get; set; }
		public bool IOS_PriceQueryShowExtraDimension1 { get; set; }
		public bool IOS_PriceQueryShowExtraDimension2 { get; set; }
		public bool IOS_PriceQueryShowExtraDimension3 { get; set; }
		public bool IOS_PriceQueryShowExtraDimension4 { get; set; }
		public bool IOS_PriceQueryShowExtraDimension5 { get; set; }
		public bool IOS_PriceQueryShowLength { get; set; }
		public bool IOS_PriceQueryShowWidth { get; set; }
		public bool IOS_PriceQueryShowHeight { get; set; }
		public bool IOS_PriceQueryShowDistance { get; set; }
		public bool IOS_PriceQueryShowDeliveryOptions { get; set; }
		public bool IOS_PriceQueryShowZipCode { get; set; }
		public bool IOS_PriceQueryShowCity { get; set; }
		public bool IOS_PriceQueryShowCountry { get; set; }
		/// <summary>
		/// Read by direct casts like the other flags, and last in Load, ending with
		/// IOS_EnablePreventOrder.
		/// </summary>
		public bool IOS_EnableOrderChangeNotApproved { get; set; }
		public bool IOS_EnableOrderChangeApproved { get; set; }
		public bool IOS_EnableOrderChangeAssigned { get; set; }
		public bool IOS_EnableOrderChangeReadyForInvoicing { get; set; }
		public bool IOS_EnableOrderRegisterBeforeDate { get; set; }
		public bool IOS_LockServiceDates { get; set; }
		public bool IOS_EnableQuerySets { get; set; }
		public bool IOS_EnablePreventOrder { get; set; }
		/// <summary>
		/// Child collections created empty by the constructor. Neither LoadAsSearchResult nor Load
		/// reads or replaces them, so they hold only what other code adds.
		/// </summary>
		public List<InternetOrderSearchColumnControlSetting> InternetOrderSearchColumnControlSettingsIncluded { get; set; }
		public List<InternetOrderElementActive> InternetOrderElementActivesIncluded { get; set; }
        public List<InternetExtraMenu> InternetExtraMenus { get; set; }

        /// <summary>
        /// Reads just the columns a list entry needs. Load runs this first, so any column added or
        /// removed here also changes what a full load requires.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
			OFF_Id = (int)dr["OFF_Id"];
			IOS_Id = (int)dr["IOS_Id"];
			// Convert.ToBoolean accepts a numeric or string cell as well as a bool, unlike the
			// unboxing casts used elsewhere: a cell holding 1 gives true, and one holding 0 gives
			// false. It still throws on DBNull. The result goes to the inherited IsDefault, not to
			// a property declared in this class.
			IsDefault = System.Convert.ToBoolean(dr["IOS_Default"]);
			// A strict cast, so a DBNull name throws, whereas the next line's ToString does not
			// throw on a DBNull description.
			IOS_Name = (string)dr["IOS_Name"];
			IOS_Descr = dr["IOS_Descr"].ToString();
        }

        /// <summary>
        /// Full load for one settings row. It relies on LoadAsSearchResult for identity and name,
        /// then assigns each remaining scalar property. If a cast fails partway, the object stays
        /// half-filled, because the assignments made before it are not undone.
        /// </summary>
        public void Load(DataRow dr)
		{
			// Must run first so that OFF_Id, IOS_Id, IsDefault, name and description come from
			// this same row before the settings columns are read.
			LoadAsSearchResult(dr);

			// The two reference ids use CheckForNullInteger and overwrite the 0 the constructor
			// put there.
			IOS_ADS_Id = Util.CheckForNullInteger(dr["IOS_ADS_Id"]);
			IOS_WSS_Id = Util.CheckForNullInteger(dr["IOS_WSS_Id"]);
			// Optional numeric limits go through the nullable helpers, so these columns are not
			// subjected to a direct unboxing cast.
			IOS_StartupPageRefreshInterval = Util.CheckForNullableInteger(dr["IOS_StartupPageRefreshInterval"]);
			IOS_DaysAvailableForSearch = Util.CheckForNullableInteger(dr["IOS_DaysAvailableForSearch"]);
			IOS_MaxDepth = Util.CheckForNullableDecimal(dr["IOS_MaxDepth"]);
			IOS_MaxWidth = Util.CheckForNullableDecimal(dr["IOS_MaxWidth"]);
			IOS_MaxHeight = Util.CheckForNullableDecimal(dr["IOS_MaxHeight"]);
			// Direct string casts: these two columns must be non-null in every row passed to Load.
			IOS_WelcomeText = (string)dr["IOS_WelcomeText"];
			IOS_EmailAddressOnCreation = (string)dr["IOS_EmailAddressOnCreation"];
			IOS_OfficeNotificationOnCreation = (bool)dr["IOS_OfficeNotificationOnCreation"];
			IOS_ShowInvoicePaymentStatus = (bool)dr["IOS_ShowInvoicePaymentStatus"];
			IOS_ShowTerminalAddresses = (bool)dr["IOS_ShowTerminalAddresses"];
			IOS_ShowResource = (bool)dr["IOS_ShowResource"];
			IOS_ShowSecondaryResource = (bool)dr["IOS_ShowSecondaryResource"];
			IOS_ShowPrices = (bool)dr["IOS_ShowPrices"];
			IOS_ShowPriceRows = (bool)dr["IOS_ShowPriceRows"];
			IOS_ShowPriceIncludingTax = (bool)dr["IOS_ShowPriceIncludingTax"];
			IOS_ShowPriceIncludingFuelExtra = (bool)dr["IOS_ShowPriceIncludingFuelExtra"];
			IOS_ShowPriceIncludingCurrencyExtra = (bool)dr["IOS_ShowPriceIncludingCurrencyExtra"];
			IOS_AddAttachments = (bool)dr["IOS_AddAttachments"];
			IOS_DisablePackageTypeEditing = (bool)dr["IOS_DisablePackageTypeEditing"];
			IOS_ShowAttachments = (bool)dr["IOS_ShowAttachments"];
			IOS_ShowFreightBill = (bool)dr["IOS_ShowFreightBill"];
			IOS_ShowPackageLabel = (bool)dr["IOS_ShowPackageLabel"];
			IOS_EnableDownloadReports = (bool)dr["IOS_EnableDownloadReports"];
			// The single nullable flag, read through Util.CheckForNullableBool; every other flag
			// in this method uses a direct (bool) cast.
			IOS_ShowTimes = Util.CheckForNullableBool(dr["IOS_ShowTimes"]);
			IOS_ConvertToUpperCase = (bool)dr["IOS_ConvertToUpperCase"];
			IOS_ShowRouteSuggestions = (bool)dr["IOS_ShowRouteSuggestions"];
			IOS_ShowShipmentAddresses = (bool)dr["IOS_ShowShipmentAddresses"];
			IOS_ShowPackageDimensionsInCm = (bool)dr["IOS_ShowPackageDimensionsInCm"];
			IOS_ShowTTInformation = (bool)dr["IOS_ShowTTInformation"];
			IOS_ShowBlankLandingPage = (bool)dr["IOS_ShowBlankLandingPage"];
			IOS_CustomerAsSenderOnCreation = (bool)dr["IOS_CustomerAsSenderOnCreation"];
			IOS_MainPriceCheckOnCreation = (bool)dr["IOS_MainPriceCheckOnCreation"];
			IOS_GeneratePackageId = (bool)dr["IOS_GeneratePackageId"];
			IOS_GenerateFreightBillNumber = (bool)dr["IOS_GenerateFreightBillNumber"];
			IOS_CreatePackages = (bool)dr["IOS_CreatePackages"];
			IOS_CreatePackageRow = (bool)dr["IOS_CreatePackageRow"];
			IOS_CreateCustomerGenerateNumber = (bool)dr["IOS_CreateCustomerGenerateNumber"];
			IOS_CreateCustomerCopyNumberToCode = (bool)dr["IOS_CreateCustomerCopyNumberToCode"];
			IOS_AllowOrder = (bool)dr["IOS_AllowOrder"];
			IOS_AllowAssignResource = (bool)dr["IOS_AllowAssignResource"];
			IOS_AllowCalculatePrice = (bool)dr["IOS_AllowCalculatePrice"];
			IOS_AllowMultiOrder = (bool)dr["IOS_AllowMultiOrder"];
			IOS_AllowSearch = (bool)dr["IOS_AllowSearch"];
			IOS_AllowAddresses = (bool)dr["IOS_AllowAddresses"];
			IOS_AllowChangeOrder = (bool)dr["IOS_AllowChangeOrder"];
			IOS_AllowInvoices = (bool)dr["IOS_AllowInvoices"];
			IOS_AllowPOD = (bool)dr["IOS_AllowPOD"];
			IOS_AllowMap = (bool)dr["IOS_AllowMap"];
			IOS_AllowSettings = (bool)dr["IOS_AllowSettings"];
			IOS_AllowUsers = (bool)dr["IOS_AllowUsers"];
			IOS_AllowArrivingDeparting = (bool)dr["IOS_AllowArrivingDeparting"];
			IOS_ResourceAllowOrder = (bool)dr["IOS_ResourceAllowOrder"];
			IOS_ResourceAllowChangeOrder = (bool)dr["IOS_ResourceAllowChangeOrder"];
			IOS_ResourceAllowCreateCustomer = (bool)dr["IOS_ResourceAllowCreateCustomer"];
			IOS_ResourceAllowChangeCustomer = (bool)dr["IOS_ResourceAllowChangeCustomer"];
			IOS_ResourceAllowPOD = (bool)dr["IOS_ResourceAllowPOD"];
			IOS_ResourceAllowStatistics = (bool)dr["IOS_ResourceAllowStatistics"];
			IOS_ResourceAllowBills = (bool)dr["IOS_ResourceAllowBills"];
			IOS_ResourceAllowChangeStatus = (bool)dr["IOS_ResourceAllowChangeStatus"];
			IOS_ResourceAllowShipmentCheck = (bool)dr["IOS_ResourceAllowShipmentCheck"];
			IOS_ResourceAllowChangeMessage = (bool)dr["IOS_ResourceAllowChangeMessage"];
			IOS_TTShowMap = (bool)dr["IOS_TTShowMap"];
			IOS_TTShowScanningPosition = (bool)dr["IOS_TTShowScanningPosition"];
			IOS_TTShowPackages = (bool)dr["IOS_TTShowPackages"];
			IOS_TTShowWeight = (bool)dr["IOS_TTShowWeight"];
			IOS_TTShowVolume = (bool)dr["IOS_TTShowVolume"];
			IOS_TTShowETA = (bool)dr["IOS_TTShowETA"];
			IOS_TTShowAutomaticETA = (bool)dr["IOS_TTShowAutomaticETA"];
			IOS_TTShowResource = (bool)dr["IOS_TTShowResource"];
			IOS_TTShowTrackingLog = (bool)dr["IOS_TTShowTrackingLog"];
			IOS_TTShowLogoInsteadOfSender = (bool)dr["IOS_TTShowLogoInsteadOfSender"];
			IOS_TTShowPodSignature = (bool)dr["IOS_TTShowPodSignature"];
			IOS_TTEnableCollapseMode = (bool)dr["IOS_TTEnableCollapseMode"];
			IOS_TTHideReceiver = (bool)dr["IOS_TTHideReceiver"];
			IOS_TTShowNumberOfStops = (bool)dr["IOS_TTShowNumberOfStops"];
			IOS_TTShowTime = (bool)dr["IOS_TTShowTime"];
			IOS_TTShowLatestStatus = (bool)dr["IOS_TTShowLatestStatus"];
			IOS_TTShowFreightBill = (bool)dr["IOS_TTShowFreightBill"];
			IOS_TTShowDamages = (bool)dr["IOS_TTShowDamages"];
			IOS_TTActivateRatingComment = (bool)dr["IOS_TTActivateRatingComment"];
			IOS_TTActivateRating = (bool)dr["IOS_TTActivateRating"];
			// These Resource permissions are assigned after the TT flags, out of declaration
			// order, which does not change the outcome.
			IOS_ResourceAllowSearch = (bool)dr["IOS_ResourceAllowSearch"];
			IOS_ResourceAllowVehicle = (bool)dr["IOS_ResourceAllowVehicle"];
			IOS_ResourceAllowEmployee = (bool)dr["IOS_ResourceAllowEmployee"];
			IOS_ResourceAllowSearchAll = (bool)dr["IOS_ResourceAllowSearchAll"];
			IOS_ResourceAllowShowLog = (bool)dr["IOS_ResourceAllowShowLog"];
			IOS_ResourceAllowShowUnconfirmed = (bool)dr["IOS_ResourceAllowShowUnconfirmed"];
			IOS_ResourceShowOrderInfo = (bool)dr["IOS_ResourceShowOrderInfo"];
			IOS_AllowSupplierOrderPage = (bool)dr["IOS_AllowSupplierOrderPage"];
			IOS_PopupFreightBill = (bool)dr["IOS_PopupFreightBill"];
			IOS_PopupPackageLabel = (bool)dr["IOS_PopupPackageLabel"];
			IOS_ManualOrderDate = (bool)dr["IOS_ManualOrderDate"];
			IOS_SendConfirmationOnOrderCreate = (bool)dr["IOS_SendConfirmationOnOrderCreate"];
			IOS_SkipOrderPreview = (bool)dr["IOS_SkipOrderPreview"];
			IOS_CopyCustomerToReferenceCustomer = (bool)dr["IOS_CopyCustomerToReferenceCustomer"];
			IOS_EditCustomerProject = (bool)dr["IOS_EditCustomerProject"];
			IOS_PriceQueryShowPriceList = (bool)dr["IOS_PriceQueryShowPriceList"];
			IOS_PriceQueryShowServiceType = (bool)dr["IOS_PriceQueryShowServiceType"];
			IOS_PriceQueryShowVehicleType = (bool)dr["IOS_PriceQueryShowVehicleType"];
			IOS_PriceQueryShowPackages = (bool)dr["IOS_PriceQueryShowPackages"];
			IOS_PriceQueryShowWeight = (bool)dr["IOS_PriceQueryShowWeight"];
			IOS_PriceQueryShowVolume = (bool)dr["IOS_PriceQueryShowVolume"];
			IOS_PriceQueryShowArea = (bool)dr["IOS_PriceQueryShowArea"];
			IOS_PriceQueryShowLoadMeter = (bool)dr["IOS_PriceQueryShowLoadMeter"];
			IOS_PriceQueryShowExtraDimension1 = (bool)dr["IOS_PriceQueryShowExtraDimension1"];
			IOS_PriceQueryShowExtraDimension2 = (bool)dr["IOS_PriceQueryShowExtraDimension2"];
			IOS_PriceQueryShowExtraDimension3 = (bool)dr["IOS_PriceQueryShowExtraDimension3"];
			IOS_PriceQueryShowExtraDimension4 = (bool)dr["IOS_PriceQueryShowExtraDimension4"];
			IOS_PriceQueryShowExtraDimension5 = (bool)dr["IOS_PriceQueryShowExtraDimension5"];
			IOS_PriceQueryShowLength = (bool)dr["IOS_PriceQueryShowLength"];
			IOS_PriceQueryShowWidth = (bool)dr["IOS_PriceQueryShowWidth"];
			IOS_PriceQueryShowHeight = (bool)dr["IOS_PriceQueryShowHeight"];
			IOS_PriceQueryShowDistance = (bool)dr["IOS_PriceQueryShowDistance"];
			IOS_PriceQueryShowDeliveryOptions = (bool)dr["IOS_PriceQueryShowDeliveryOptions"];
			IOS_PriceQueryShowZipCode = (bool)dr["IOS_PriceQueryShowZipCode"];
			IOS_PriceQueryShowCity = (bool)dr["IOS_PriceQueryShowCity"];
			IOS_PriceQueryShowCountry = (bool)dr["IOS_PriceQueryShowCountry"];
			IOS_EnableOrderChangeNotApproved = (bool)dr["IOS_EnableOrderChangeNotApproved"];
			IOS_EnableOrderChangeApproved = (bool)dr["IOS_EnableOrderChangeApproved"];
			IOS_EnableOrderChangeAssigned = (bool)dr["IOS_EnableOrderChangeAssigned"];
			IOS_EnableOrderChangeReadyForInvoicing = (bool)dr["IOS_EnableOrderChangeReadyForInvoicing"];
			IOS_EnableOrderRegisterBeforeDate = (bool)dr["IOS_EnableOrderRegisterBeforeDate"];
			IOS_LockServiceDates = (bool)dr["IOS_LockServiceDates"];
			IOS_EnableQuerySets = (bool)dr["IOS_EnableQuerySets"];
			// The last column read. The three child lists are not loaded here.
			IOS_EnablePreventOrder = (bool)dr["IOS_EnablePreventOrder"];
		}

		/// <summary>
		/// A new instance gets empty strings, ids of 0 and three empty lists, so code can add to
		/// the lists without a null check whether or not Load has run.
		/// </summary>
		public InternetOrderSetting()
		{
			IOS_Name = "";
			IOS_Descr = string.Empty;
			IOS_WelcomeText = string.Empty;
			IOS_EmailAddressOnCreation = string.Empty;

			// Zero rather than null, so an instance that is never loaded reports 0 for both ids
			// instead of having no value.
			IOS_ADS_Id = 0;
			IOS_WSS_Id = 0;

            // The lists are created only here; the loaders never touch them.
            InternetOrderSearchColumnControlSettingsIncluded = new List<InternetOrderSearchColumnControlSetting>();
            InternetOrderElementActivesIncluded = new List<InternetOrderElementActive>();
            InternetExtraMenus = new List<InternetExtraMenu>();
		}
	}
}
