/*
 * Wraps one cached internet order setting record in an object that raises change notifications,
 * with each property reading or writing a field of the model held by the CacheItem base class.
 * Every setter compares the incoming value with the stored one. Only when they differ does it
 * store the value and then call OnPropertyChanged with the wrapper property's own name. Load
 * pushes each field of a model through those setters in declaration order, so a reload raises one
 * notification per field that actually changed. GetData does not touch that state: it forwards
 * OFF_Id and the requested ids to the cache's GetInternetOrderSettings and returns that list.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// The model type has the same simple name as this class. Inside this namespace the bare name
    /// InternetOrderSetting binds to this class before the using directive for
    /// Quavozo.K2.Model.Cache is considered. That is why the base type argument and the Load
    /// parameter are written fully qualified; dropping the qualifier would point them at this
    /// wrapper instead of the model. Id, Name, OFF_Id, _model, _cache and OnPropertyChanged are
    /// inherited and used here without being declared.
    /// </summary>
    public class InternetOrderSetting : CacheItem<Quavozo.K2.Model.Cache.InternetOrderSetting>
    {
        /// <summary>
        /// IOS_Id aliases the inherited Id instead of a model field, so reads and writes go through
        /// whatever Id does in the base class. With Id at 7, assigning 7 does nothing, while
        /// assigning 8 stores 8 and then raises a notification named IOS_Id. The value is stored
        /// before the notification, so a handler that reads IOS_Id sees the new value. Listeners
        /// keyed on the name Id receive nothing from this setter itself.
        /// </summary>
        public int IOS_Id { get => Id; set { if (Id != value) { Id = value; OnPropertyChanged(nameof(IOS_Id)); } } }

        /// <summary>
        /// Most properties from here on pass through to the same-named field on _model and follow
        /// the same compare, store, notify sequence. Nullable ints compare with lifted equality:
        /// null against null is equal and raises nothing, while null to 5 or 5 to null is a change.
        /// These accessors dereference _model, so they throw NullReferenceException if it is null.
        /// </summary>
        public int? IOS_ADS_Id { get => _model.IOS_ADS_Id; set { if (_model.IOS_ADS_Id != value) { _model.IOS_ADS_Id = value; OnPropertyChanged(nameof(IOS_ADS_Id)); } } }
        /// <summary>
        /// The id is stored as given; nothing here checks that it matches an existing record, and
        /// clearing it to null is an ordinary change that raises a notification.
        /// </summary>
        public int? IOS_WSS_Id { get => _model.IOS_WSS_Id; set { if (_model.IOS_WSS_Id != value) { _model.IOS_WSS_Id = value; OnPropertyChanged(nameof(IOS_WSS_Id)); } } }
        /// <summary>
        /// Kept as a raw nullable int with no unit conversion or range check. Zero and negative
        /// values are stored like any other and raise a notification whenever they differ from the
        /// current one.
        /// </summary>
        public int? IOS_StartupPageRefreshInterval { get => _model.IOS_StartupPageRefreshInterval; set { if (_model.IOS_StartupPageRefreshInterval != value) { _model.IOS_StartupPageRefreshInterval = value; OnPropertyChanged(nameof(IOS_StartupPageRefreshInterval)); } } }
        /// <summary>
        /// Also unvalidated: 0 and null are different values here, so moving from null to 0 stores
        /// 0 and raises a notification.
        /// </summary>
        public int? IOS_DaysAvailableForSearch { get => _model.IOS_DaysAvailableForSearch; set { if (_model.IOS_DaysAvailableForSearch != value) { _model.IOS_DaysAvailableForSearch = value; OnPropertyChanged(nameof(IOS_DaysAvailableForSearch)); } } }
        /// <summary>
        /// The three size limits are nullable decimals, and decimal equality ignores trailing
        /// zeros. With 1.0 stored, assigning 1.00 compares equal, so 1.0 stays with its single
        /// decimal place and no event fires. Assigning 1.01 stores it and notifies. Anything
        /// formatting these values therefore shows the scale of the value last actually stored, not
        /// of the last one assigned.
        /// </summary>
        public decimal? IOS_MaxDepth { get => _model.IOS_MaxDepth; set { if (_model.IOS_MaxDepth != value) { _model.IOS_MaxDepth = value; OnPropertyChanged(nameof(IOS_MaxDepth)); } } }
        /// <summary>
        /// Same rules as IOS_MaxDepth; null replacing a stored number counts as a change and raises
        /// a notification.
        /// </summary>
        public decimal? IOS_MaxWidth { get => _model.IOS_MaxWidth; set { if (_model.IOS_MaxWidth != value) { _model.IOS_MaxWidth = value; OnPropertyChanged(nameof(IOS_MaxWidth)); } } }
        /// <summary>
        /// Independent of the other two limits: setting one never adjusts the others, and this
        /// class keeps no rule between the three.
        /// </summary>
        public decimal? IOS_MaxHeight { get => _model.IOS_MaxHeight; set { if (_model.IOS_MaxHeight != value) { _model.IOS_MaxHeight = value; OnPropertyChanged(nameof(IOS_MaxHeight)); } } }
        /// <summary>
        /// IOS_Name aliases the inherited Name, as IOS_Id aliases Id. String != compares contents
        /// ordinally and case-sensitively. Changing Abc to abc is therefore a change that notifies,
        /// while assigning a different string instance with the same characters Abc is not. The
        /// notification carries the name IOS_Name, not Name.
        /// </summary>
        public string IOS_Name { get => Name; set { if (Name != value) { Name = value; OnPropertyChanged(nameof(IOS_Name)); } } }
        /// <summary>
        /// Text is stored exactly as given, without trimming. Null and the empty string are
        /// distinct here, so replacing null with an empty string stores it and raises a
        /// notification even though neither has any characters.
        /// </summary>
        public string IOS_Descr { get => _model.IOS_Descr; set { if (_model.IOS_Descr != value) { _model.IOS_Descr = value; OnPropertyChanged(nameof(IOS_Descr)); } } }
        public string IOS_WelcomeText { get => _model.IOS_WelcomeText; set { if (_model.IOS_WelcomeText != value) { _model.IOS_WelcomeText = value; OnPropertyChanged(nameof(IOS_WelcomeText)); } } }
        /// <summary>
        /// No format check is applied to the address; any string, empty or null included, is
        /// accepted and stored.
        /// </summary>
        public string IOS_EmailAddressOnCreation { get => _model.IOS_EmailAddressOnCreation; set { if (_model.IOS_EmailAddressOnCreation != value) { _model.IOS_EmailAddressOnCreation = value; OnPropertyChanged(nameof(IOS_EmailAddressOnCreation)); } } }
        /// <summary>
        /// The plain bool flags that follow have no unset state. False is the C# default for a
        /// bool, so an explicit off and a never-set value look alike to readers. A notification
        /// appears only when a flag actually flips between true and false.
        /// </summary>
        public bool IOS_OfficeNotificationOnCreation { get => _model.IOS_OfficeNotificationOnCreation; set { if (_model.IOS_OfficeNotificationOnCreation != value) { _model.IOS_OfficeNotificationOnCreation = value; OnPropertyChanged(nameof(IOS_OfficeNotificationOnCreation)); } } }
        public bool IOS_ShowInvoicePaymentStatus { get => _model.IOS_ShowInvoicePaymentStatus; set { if (_model.IOS_ShowInvoicePaymentStatus != value) { _model.IOS_ShowInvoicePaymentStatus = value; OnPropertyChanged(nameof(IOS_ShowInvoicePaymentStatus)); } } }
        public bool IOS_ShowTerminalAddresses { get => _model.IOS_ShowTerminalAddresses; set { if (_model.IOS_ShowTerminalAddresses != value) { _model.IOS_ShowTerminalAddresses = value; OnPropertyChanged(nameof(IOS_ShowTerminalAddresses)); } } }
        public bool IOS_ShowResource { get => _model.IOS_ShowResource; set { if (_model.IOS_ShowResource != value) { _model.IOS_ShowResource = value; OnPropertyChanged(nameof(IOS_ShowResource)); } } }
        public bool IOS_ShowSecondaryResource { get => _model.IOS_ShowSecondaryResource; set { if (_model.IOS_ShowSecondaryResource != value) { _model.IOS_ShowSecondaryResource = value; OnPropertyChanged(nameof(IOS_ShowSecondaryResource)); } } }
        /// <summary>
        /// IOS_ShowPrices and the IOS_ShowPrice flags below it are separate fields. Turning
        /// IOS_ShowPrices off leaves IOS_ShowPriceRows and the three including flags as they are
        /// and raises only its own notification.
        /// </summary>
        public bool IOS_ShowPrices { get => _model.IOS_ShowPrices; set { if (_model.IOS_ShowPrices != value) { _model.IOS_ShowPrices = value; OnPropertyChanged(nameof(IOS_ShowPrices)); } } }
        public bool IOS_ShowPriceRows { get => _model.IOS_ShowPriceRows; set { if (_model.IOS_ShowPriceRows != value) { _model.IOS_ShowPriceRows = value; OnPropertyChanged(nameof(IOS_ShowPriceRows)); } } }
        public bool IOS_ShowPriceIncludingTax { get => _model.IOS_ShowPriceIncludingTax; set { if (_model.IOS_ShowPriceIncludingTax != value) { _model.IOS_ShowPriceIncludingTax = value; OnPropertyChanged(nameof(IOS_ShowPriceIncludingTax)); } } }
        public bool IOS_ShowPriceIncludingFuelExtra { get => _model.IOS_ShowPriceIncludingFuelExtra; set { if (_model.IOS_ShowPriceIncludingFuelExtra != value) { _model.IOS_ShowPriceIncludingFuelExtra = value; OnPropertyChanged(nameof(IOS_ShowPriceIncludingFuelExtra)); } } }
        public bool IOS_ShowPriceIncludingCurrencyExtra { get => _model.IOS_ShowPriceIncludingCurrencyExtra; set { if (_model.IOS_ShowPriceIncludingCurrencyExtra != value) { _model.IOS_ShowPriceIncludingCurrencyExtra = value; OnPropertyChanged(nameof(IOS_ShowPriceIncludingCurrencyExtra)); } } }
        /// <summary>
        /// IOS_AddAttachments and IOS_ShowAttachments are stored separately, so one can be true
        /// while the other is false; no setter here reads another flag before storing.
        /// </summary>
        public bool IOS_AddAttachments { get => _model.IOS_AddAttachments; set { if (_model.IOS_AddAttachments != value) { _model.IOS_AddAttachments = value; OnPropertyChanged(nameof(IOS_AddAttachments)); } } }
        public bool IOS_ShowAttachments { get => _model.IOS_ShowAttachments; set { if (_model.IOS_ShowAttachments != value) { _model.IOS_ShowAttachments = value; OnPropertyChanged(nameof(IOS_ShowAttachments)); } } }
        public bool IOS_DisablePackageTypeEditing { get => _model.IOS_DisablePackageTypeEditing; set { if (_model.IOS_DisablePackageTypeEditing != value) { _model.IOS_DisablePackageTypeEditing = value; OnPropertyChanged(nameof(IOS_DisablePackageTypeEditing)); } } }
        public bool IOS_ShowBlankLandingPage { get => _model.IOS_ShowBlankLandingPage; set { if (_model.IOS_ShowBlankLandingPage != value) { _model.IOS_ShowBlankLandingPage = value; OnPropertyChanged(nameof(IOS_ShowBlankLandingPage)); } } }
        public bool IOS_ShowFreightBill { get => _model.IOS_ShowFreightBill; set { if (_model.IOS_ShowFreightBill != value) { _model.IOS_ShowFreightBill = value; OnPropertyChanged(nameof(IOS_ShowFreightBill)); } } }
        public bool IOS_ShowPackageLabel { get => _model.IOS_ShowPackageLabel; set { if (_model.IOS_ShowPackageLabel != value) { _model.IOS_ShowPackageLabel = value; OnPropertyChanged(nameof(IOS_ShowPackageLabel)); } } }
        public bool IOS_EnableDownloadReports { get => _model.IOS_EnableDownloadReports; set { if (_model.IOS_EnableDownloadReports != value) { _model.IOS_EnableDownloadReports = value; OnPropertyChanged(nameof(IOS_EnableDownloadReports)); } } }
        /// <summary>
        /// IOS_ShowTimes is the only nullable bool, so it has three states. Lifted != treats null
        /// and false as different, so moving from false to null stores null and raises a
        /// notification. A reader testing == true treats null like false, while a test of == false
        /// does not match null, so both checks are needed to cover the unset case.
        /// </summary>
        public bool? IOS_ShowTimes { get => _model.IOS_ShowTimes; set { if (_model.IOS_ShowTimes != value) { _model.IOS_ShowTimes = value; OnPropertyChanged(nameof(IOS_ShowTimes)); } } }
        public bool IOS_ShowTTInformation { get => _model.IOS_ShowTTInformation; set { if (_model.IOS_ShowTTInformation != value) { _model.IOS_ShowTTInformation = value; OnPropertyChanged(nameof(IOS_ShowTTInformation)); } } }
        /// <summary>
        /// The flag is only stored; no setter in this class uppercases IOS_Name, IOS_Descr or any
        /// other string, whatever this value holds.
        /// </summary>
        public bool IOS_ConvertToUpperCase { get => _model.IOS_ConvertToUpperCase; set { if (_model.IOS_ConvertToUpperCase != value) { _model.IOS_ConvertToUpperCase = value; OnPropertyChanged(nameof(IOS_ConvertToUpperCase)); } } }
        public bool IOS_ShowRouteSuggestions { get => _model.IOS_ShowRouteSuggestions; set { if (_model.IOS_ShowRouteSuggestions != value) { _model.IOS_ShowRouteSuggestions = value; OnPropertyChanged(nameof(IOS_ShowRouteSuggestions)); } } }
        public bool IOS_ShowShipmentAddresses { get => _model.IOS_ShowShipmentAddresses; set { if (_model.IOS_ShowShipmentAddresses != value) { _model.IOS_ShowShipmentAddresses = value; OnPropertyChanged(nameof(IOS_ShowShipmentAddresses)); } } }
        /// <summary>
        /// Changing this flag does not convert the stored IOS_MaxDepth, IOS_MaxWidth or
        /// IOS_MaxHeight values; those decimals stay exactly as they were assigned.
        /// </summary>
        public bool IOS_ShowPackageDimensionsInCm { get => _model.IOS_ShowPackageDimensionsInCm; set { if (_model.IOS_ShowPackageDimensionsInCm != value) { _model.IOS_ShowPackageDimensionsInCm = value; OnPropertyChanged(nameof(IOS_ShowPackageDimensionsInCm)); } } }
        public bool IOS_CustomerAsSenderOnCreation { get => _model.IOS_CustomerAsSenderOnCreation; set { if (_model.IOS_CustomerAsSenderOnCreation != value) { _model.IOS_CustomerAsSenderOnCreation = value; OnPropertyChanged(nameof(IOS_CustomerAsSenderOnCreation)); } } }
        public bool IOS_MainPriceCheckOnCreation { get => _model.IOS_MainPriceCheckOnCreation; set { if (_model.IOS_MainPriceCheckOnCreation != value) { _model.IOS_MainPriceCheckOnCreation = value; OnPropertyChanged(nameof(IOS_MainPriceCheckOnCreation)); } } }
        /// <summary>
        /// IOS_GeneratePackageId and IOS_GenerateFreightBillNumber are stored independently of
        /// IOS_CreatePackages and IOS_CreatePackageRow below; setting one changes none of the
        /// others.
        /// </summary>
        public bool IOS_GeneratePackageId { get => _model.IOS_GeneratePackageId; set { if (_model.IOS_GeneratePackageId != value) { _model.IOS_GeneratePackageId = value; OnPropertyChanged(nameof(IOS_GeneratePackageId)); } } }
        public bool IOS_GenerateFreightBillNumber { get => _model.IOS_GenerateFreightBillNumber; set { if (_model.IOS_GenerateFreightBillNumber != value) { _model.IOS_GenerateFreightBillNumber = value; OnPropertyChanged(nameof(IOS_GenerateFreightBillNumber)); } } }
        public bool IOS_CreatePackages { get => _model.IOS_CreatePackages; set { if (_model.IOS_CreatePackages != value) { _model.IOS_CreatePackages = value; OnPropertyChanged(nameof(IOS_CreatePackages)); } } }
        public bool IOS_CreatePackageRow { get => _model.IOS_CreatePackageRow; set { if (_model.IOS_CreatePackageRow != value) { _model.IOS_CreatePackageRow = value; OnPropertyChanged(nameof(IOS_CreatePackageRow)); } } }
        public bool IOS_CreateCustomerGenerateNumber { get => _model.IOS_CreateCustomerGenerateNumber; set { if (_model.IOS_CreateCustomerGenerateNumber != value) { _model.IOS_CreateCustomerGenerateNumber = value; OnPropertyChanged(nameof(IOS_CreateCustomerGenerateNumber)); } } }
        /// <summary>
        /// May be true while IOS_CreateCustomerGenerateNumber is false; the setter does not look at
        /// the other flag before storing.
        /// </summary>
        public bool IOS_CreateCustomerCopyNumberToCode { get => _model.IOS_CreateCustomerCopyNumberToCode; set { if (_model.IOS_CreateCustomerCopyNumberToCode != value) { _model.IOS_CreateCustomerCopyNumberToCode = value; OnPropertyChanged(nameof(IOS_CreateCustomerCopyNumberToCode)); } } }
        /// <summary>
        /// The IOS_Allow prefix group runs through IOS_AllowArrivingDeparting. Each flag is its own
        /// model field, and no dependency between them is enforced here, so IOS_AllowChangeOrder
        /// can be true while IOS_AllowOrder is false.
        /// </summary>
        public bool IOS_AllowOrder { get => _model.IOS_AllowOrder; set { if (_model.IOS_AllowOrder != value) { _model.IOS_AllowOrder = value; OnPropertyChanged(nameof(IOS_AllowOrder)); } } }
        public bool IOS_AllowAssignResource { get => _model.IOS_AllowAssignResource; set { if (_model.IOS_AllowAssignResource != value) { _model.IOS_AllowAssignResource = value; OnPropertyChanged(nameof(IOS_AllowAssignResource)); } } }
        public bool IOS_AllowCalculatePrice { get => _model.IOS_AllowCalculatePrice; set { if (_model.IOS_AllowCalculatePrice != value) { _model.IOS_AllowCalculatePrice = value; OnPropertyChanged(nameof(IOS_AllowCalculatePrice)); } } }
        public bool IOS_AllowMultiOrder { get => _model.IOS_AllowMultiOrder; set { if (_model.IOS_AllowMultiOrder != value) { _model.IOS_AllowMultiOrder = value; OnPropertyChanged(nameof(IOS_AllowMultiOrder)); } } }
        public bool IOS_AllowSearch { get => _model.IOS_AllowSearch; set { if (_model.IOS_AllowSearch != value) { _model.IOS_AllowSearch = value; OnPropertyChanged(nameof(IOS_AllowSearch)); } } }
        public bool IOS_AllowAddresses { get => _model.IOS_AllowAddresses; set { if (_model.IOS_AllowAddresses != value) { _model.IOS_AllowAddresses = value; OnPropertyChanged(nameof(IOS_AllowAddresses)); } } }
        public bool IOS_AllowChangeOrder { get => _model.IOS_AllowChangeOrder; set { if (_model.IOS_AllowChangeOrder != value) { _model.IOS_AllowChangeOrder = value; OnPropertyChanged(nameof(IOS_AllowChangeOrder)); } } }
        public bool IOS_AllowInvoices { get => _model.IOS_AllowInvoices; set { if (_model.IOS_AllowInvoices != value) { _model.IOS_AllowInvoices = value; OnPropertyChanged(nameof(IOS_AllowInvoices)); } } }
        public bool IOS_AllowPOD { get => _model.IOS_AllowPOD; set { if (_model.IOS_AllowPOD != value) { _model.IOS_AllowPOD = value; OnPropertyChanged(nameof(IOS_AllowPOD)); } } }
        public bool IOS_AllowMap { get => _model.IOS_AllowMap; set { if (_model.IOS_AllowMap != value) { _model.IOS_AllowMap = value; OnPropertyChanged(nameof(IOS_AllowMap)); } } }
        public bool IOS_AllowSettings { get => _model.IOS_AllowSettings; set { if (_model.IOS_AllowSettings != value) { _model.IOS_AllowSettings = value; OnPropertyChanged(nameof(IOS_AllowSettings)); } } }
        public bool IOS_AllowUsers { get => _model.IOS_AllowUsers; set { if (_model.IOS_AllowUsers != value) { _model.IOS_AllowUsers = value; OnPropertyChanged(nameof(IOS_AllowUsers)); } } }
        public bool IOS_AllowArrivingDeparting { get => _model.IOS_AllowArrivingDeparting; set { if (_model.IOS_AllowArrivingDeparting != value) { _model.IOS_AllowArrivingDeparting = value; OnPropertyChanged(nameof(IOS_AllowArrivingDeparting)); } } }
        /// <summary>
        /// The IOS_Resource prefix group follows, through IOS_ResourceShowOrderInfo. These fields
        /// are distinct from the similarly named IOS_Allow flags. IOS_ResourceAllowOrder and
        /// IOS_AllowOrder can therefore hold different values, and each notifies under its own
        /// name.
        /// </summary>
        public bool IOS_ResourceAllowOrder { get => _model.IOS_ResourceAllowOrder; set { if (_model.IOS_ResourceAllowOrder != value) { _model.IOS_ResourceAllowOrder = value; OnPropertyChanged(nameof(IOS_ResourceAllowOrder)); } } }
        public bool IOS_ResourceAllowChangeOrder { get => _model.IOS_ResourceAllowChangeOrder; set { if (_model.IOS_ResourceAllowChangeOrder != value) { _model.IOS_ResourceAllowChangeOrder = value; OnPropertyChanged(nameof(IOS_ResourceAllowChangeOrder)); } } }
        public bool IOS_ResourceAllowCreateCustomer { get => _model.IOS_ResourceAllowCreateCustomer; set { if (_model.IOS_ResourceAllowCreateCustomer != value) { _model.IOS_ResourceAllowCreateCustomer = value; OnPropertyChanged(nameof(IOS_ResourceAllowCreateCustomer)); } } }
        public bool IOS_ResourceAllowChangeCustomer { get => _model.IOS_ResourceAllowChangeCustomer; set { if (_model.IOS_ResourceAllowChangeCustomer != value) { _model.IOS_ResourceAllowChangeCustomer = value; OnPropertyChanged(nameof(IOS_ResourceAllowChangeCustomer)); } } }
        public bool IOS_ResourceAllowPOD { get => _model.IOS_ResourceAllowPOD; set { if (_model.IOS_ResourceAllowPOD != value) { _model.IOS_ResourceAllowPOD = value; OnPropertyChanged(nameof(IOS_ResourceAllowPOD)); } } }
        public bool IOS_ResourceAllowStatistics { get => _model.IOS_ResourceAllowStatistics; set { if (_model.IOS_ResourceAllowStatistics != value) { _model.IOS_ResourceAllowStatistics = value; OnPropertyChanged(nameof(IOS_ResourceAllowStatistics)); } } }
        public bool IOS_ResourceAllowBills { get => _model.IOS_ResourceAllowBills; set { if (_model.IOS_ResourceAllowBills != value) { _model.IOS_ResourceAllowBills = value; OnPropertyChanged(nameof(IOS_ResourceAllowBills)); } } }
        public bool IOS_ResourceAllowChangeStatus { get => _model.IOS_ResourceAllowChangeStatus; set { if (_model.IOS_ResourceAllowChangeStatus != value) { _model.IOS_ResourceAllowChangeStatus = value; OnPropertyChanged(nameof(IOS_ResourceAllowChangeStatus)); } } }
        public bool IOS_ResourceAllowShipmentCheck { get => _model.IOS_ResourceAllowShipmentCheck; set { if (_model.IOS_ResourceAllowShipmentCheck != value) { _model.IOS_ResourceAllowShipmentCheck = value; OnPropertyChanged(nameof(IOS_ResourceAllowShipmentCheck)); } } }
        public bool IOS_ResourceAllowChangeMessage { get => _model.IOS_ResourceAllowChangeMessage; set { if (_model.IOS_ResourceAllowChangeMessage != value) { _model.IOS_ResourceAllowChangeMessage = value; OnPropertyChanged(nameof(IOS_ResourceAllowChangeMessage)); } } }
        public bool IOS_ResourceAllowSearch { get => _model.IOS_ResourceAllowSearch; set { if (_model.IOS_ResourceAllowSearch != value) { _model.IOS_ResourceAllowSearch = value; OnPropertyChanged(nameof(IOS_ResourceAllowSearch)); } } }
        public bool IOS_ResourceAllowEmployee { get => _model.IOS_ResourceAllowEmployee; set { if (_model.IOS_ResourceAllowEmployee != value) { _model.IOS_ResourceAllowEmployee = value; OnPropertyChanged(nameof(IOS_ResourceAllowEmployee)); } } }
        public bool IOS_ResourceAllowVehicle { get => _model.IOS_ResourceAllowVehicle; set { if (_model.IOS_ResourceAllowVehicle != value) { _model.IOS_ResourceAllowVehicle = value; OnPropertyChanged(nameof(IOS_ResourceAllowVehicle)); } } }
        /// <summary>
        /// Stored apart from IOS_ResourceAllowSearch; enabling one leaves the other unchanged.
        /// </summary>
        public bool IOS_ResourceAllowSearchAll { get => _model.IOS_ResourceAllowSearchAll; set { if (_model.IOS_ResourceAllowSearchAll != value) { _model.IOS_ResourceAllowSearchAll = value; OnPropertyChanged(nameof(IOS_ResourceAllowSearchAll)); } } }
        public bool IOS_ResourceAllowShowLog { get => _model.IOS_ResourceAllowShowLog; set { if (_model.IOS_ResourceAllowShowLog != value) { _model.IOS_ResourceAllowShowLog = value; OnPropertyChanged(nameof(IOS_ResourceAllowShowLog)); } } }
        public bool IOS_ResourceAllowShowUnconfirmed { get => _model.IOS_ResourceAllowShowUnconfirmed; set { if (_model.IOS_ResourceAllowShowUnconfirmed != value) { _model.IOS_ResourceAllowShowUnconfirmed = value; OnPropertyChanged(nameof(IOS_ResourceAllowShowUnconfirmed)); } } }
        public bool IOS_ResourceShowOrderInfo { get => _model.IOS_ResourceShowOrderInfo; set { if (_model.IOS_ResourceShowOrderInfo != value) { _model.IOS_ResourceShowOrderInfo = value; OnPropertyChanged(nameof(IOS_ResourceShowOrderInfo)); } } }
        public bool IOS_AllowSupplierOrderPage { get => _model.IOS_AllowSupplierOrderPage; set { if (_model.IOS_AllowSupplierOrderPage != value) { _model.IOS_AllowSupplierOrderPage = value; OnPropertyChanged(nameof(IOS_AllowSupplierOrderPage)); } } }
        /// <summary>
        /// The IOS_TT prefix group runs from here through IOS_TTActivateRating.
        /// IOS_ShowTTInformation, declared earlier, is a separate field. This class neither derives
        /// these flags from it nor clears them when it turns off.
        /// </summary>
        public bool IOS_TTShowMap { get => _model.IOS_TTShowMap; set { if (_model.IOS_TTShowMap != value) { _model.IOS_TTShowMap = value; OnPropertyChanged(nameof(IOS_TTShowMap)); } } }
        public bool IOS_TTShowScanningPosition { get => _model.IOS_TTShowScanningPosition; set { if (_model.IOS_TTShowScanningPosition != value) { _model.IOS_TTShowScanningPosition = value; OnPropertyChanged(nameof(IOS_TTShowScanningPosition)); } } }
        public bool IOS_TTShowPackages { get => _model.IOS_TTShowPackages; set { if (_model.IOS_TTShowPackages != value) { _model.IOS_TTShowPackages = value; OnPropertyChanged(nameof(IOS_TTShowPackages)); } } }
        public bool IOS_TTShowWeight { get => _model.IOS_TTShowWeight; set { if (_model.IOS_TTShowWeight != value) { _model.IOS_TTShowWeight = value; OnPropertyChanged(nameof(IOS_TTShowWeight)); } } }
        public bool IOS_TTShowVolume { get => _model.IOS_TTShowVolume; set { if (_model.IOS_TTShowVolume != value) { _model.IOS_TTShowVolume = value; OnPropertyChanged(nameof(IOS_TTShowVolume)); } } }
        public bool IOS_TTShowETA { get => _model.IOS_TTShowETA; set { if (_model.IOS_TTShowETA != value) { _model.IOS_TTShowETA = value; OnPropertyChanged(nameof(IOS_TTShowETA)); } } }
        /// <summary>
        /// Held apart from IOS_TTShowETA, so both, either or neither may be true.
        /// </summary>
        public bool IOS_TTShowAutomaticETA { get => _model.IOS_TTShowAutomaticETA; set { if (_model.IOS_TTShowAutomaticETA != value) { _model.IOS_TTShowAutomaticETA = value; OnPropertyChanged(nameof(IOS_TTShowAutomaticETA)); } } }
        public bool IOS_TTShowResource { get => _model.IOS_TTShowResource; set { if (_model.IOS_TTShowResource != value) { _model.IOS_TTShowResource = value; OnPropertyChanged(nameof(IOS_TTShowResource)); } } }
        public bool IOS_TTShowTrackingLog { get => _model.IOS_TTShowTrackingLog; set { if (_model.IOS_TTShowTrackingLog != value) { _model.IOS_TTShowTrackingLog = value; OnPropertyChanged(nameof(IOS_TTShowTrackingLog)); } } }
        public bool IOS_TTShowLogoInsteadOfSender { get => _model.IOS_TTShowLogoInsteadOfSender; set { if (_model.IOS_TTShowLogoInsteadOfSender != value) { _model.IOS_TTShowLogoInsteadOfSender = value; OnPropertyChanged(nameof(IOS_TTShowLogoInsteadOfSender)); } } }
        public bool IOS_TTShowPodSignature { get => _model.IOS_TTShowPodSignature; set { if (_model.IOS_TTShowPodSignature != value) { _model.IOS_TTShowPodSignature = value; OnPropertyChanged(nameof(IOS_TTShowPodSignature)); } } }
        public bool IOS_TTEnableCollapseMode { get => _model.IOS_TTEnableCollapseMode; set { if (_model.IOS_TTEnableCollapseMode != value) { _model.IOS_TTEnableCollapseMode = value; OnPropertyChanged(nameof(IOS_TTEnableCollapseMode)); } } }
        public bool IOS_TTHideReceiver { get => _model.IOS_TTHideReceiver; set { if (_model.IOS_TTHideReceiver != value) { _model.IOS_TTHideReceiver = value; OnPropertyChanged(nameof(IOS_TTHideReceiver)); } } }
        public bool IOS_TTShowNumberOfStops { get => _model.IOS_TTShowNumberOfStops; set { if (_model.IOS_TTShowNumberOfStops != value) { _model.IOS_TTShowNumberOfStops = value; OnPropertyChanged(nameof(IOS_TTShowNumberOfStops)); } } }
        /// <summary>
        /// IOS_TTShowTime is a plain bool and a different field from the nullable IOS_ShowTimes
        /// declared earlier. Load copies each from its own model field, so their values are
        /// unrelated here.
        /// </summary>
        public bool IOS_TTShowTime { get => _model.IOS_TTShowTime; set { if (_model.IOS_TTShowTime != value) { _model.IOS_TTShowTime = value; OnPropertyChanged(nameof(IOS_TTShowTime)); } } }
        public bool IOS_TTShowLatestStatus { get => _model.IOS_TTShowLatestStatus; set { if (_model.IOS_TTShowLatestStatus != value) { _model.IOS_TTShowLatestStatus = value; OnPropertyChanged(nameof(IOS_TTShowLatestStatus)); } } }
        public bool IOS_TTShowFreightBill { get => _model.IOS_TTShowFreightBill; set { if (_model.IOS_TTShowFreightBill != value) { _model.IOS_TTShowFreightBill = value; OnPropertyChanged(nameof(IOS_TTShowFreightBill)); } } }
        public bool IOS_TTShowDamages { get => _model.IOS_TTShowDamages; set { if (_model.IOS_TTShowDamages != value) { _model.IOS_TTShowDamages = value; OnPropertyChanged(nameof(IOS_TTShowDamages)); } } }
        public bool IOS_TTActivateRatingComment { get => _model.IOS_TTActivateRatingComment; set { if (_model.IOS_TTActivateRatingComment != value) { _model.IOS_TTActivateRatingComment = value; OnPropertyChanged(nameof(IOS_TTActivateRatingComment)); } } }
        /// <summary>
        /// Stored apart from IOS_TTActivateRatingComment declared just above; neither setter reads
        /// the other.
        /// </summary>
        public bool IOS_TTActivateRating { get => _model.IOS_TTActivateRating; set { if (_model.IOS_TTActivateRating != value) { _model.IOS_TTActivateRating = value; OnPropertyChanged(nameof(IOS_TTActivateRating)); } } }
        /// <summary>
        /// IOS_PopupFreightBill, IOS_ShowFreightBill and IOS_TTShowFreightBill are three separate
        /// fields with three separate notifications; updating one of them leaves the other two
        /// untouched.
        /// </summary>
        public bool IOS_PopupFreightBill { get => _model.IOS_PopupFreightBill; set { if (_model.IOS_PopupFreightBill != value) { _model.IOS_PopupFreightBill = value; OnPropertyChanged(nameof(IOS_PopupFreightBill)); } } }
        public bool IOS_PopupPackageLabel { get => _model.IOS_PopupPackageLabel; set { if (_model.IOS_PopupPackageLabel != value) { _model.IOS_PopupPackageLabel = value; OnPropertyChanged(nameof(IOS_PopupPackageLabel)); } } }
        public bool IOS_ManualOrderDate { get => _model.IOS_ManualOrderDate; set { if (_model.IOS_ManualOrderDate != value) { _model.IOS_ManualOrderDate = value; OnPropertyChanged(nameof(IOS_ManualOrderDate)); } } }
        public bool IOS_SendConfirmationOnOrderCreate { get => _model.IOS_SendConfirmationOnOrderCreate; set { if (_model.IOS_SendConfirmationOnOrderCreate != value) { _model.IOS_SendConfirmationOnOrderCreate = value; OnPropertyChanged(nameof(IOS_SendConfirmationOnOrderCreate)); } } }
        public bool IOS_SkipOrderPreview { get => _model.IOS_SkipOrderPreview; set { if (_model.IOS_SkipOrderPreview != value) { _model.IOS_SkipOrderPreview = value; OnPropertyChanged(nameof(IOS_SkipOrderPreview)); } } }
        public bool IOS_CopyCustomerToReferenceCustomer { get => _model.IOS_CopyCustomerToReferenceCustomer; set { if (_model.IOS_CopyCustomerToReferenceCustomer != value) { _model.IOS_CopyCustomerToReferenceCustomer = value; OnPropertyChanged(nameof(IOS_CopyCustomerToReferenceCustomer)); } } }
        public bool IOS_EditCustomerProject { get => _model.IOS_EditCustomerProject; set { if (_model.IOS_EditCustomerProject != value) { _model.IOS_EditCustomerProject = value; OnPropertyChanged(nameof(IOS_EditCustomerProject)); } } }
        /// <summary>
        /// The IOS_PriceQuery prefix group holds twenty-one flags, through
        /// IOS_PriceQueryShowCountry, each bound to its own model field and each raising its own
        /// notification.
        /// </summary>
        public bool IOS_PriceQueryShowPriceList { get => _model.IOS_PriceQueryShowPriceList; set { if (_model.IOS_PriceQueryShowPriceList != value) { _model.IOS_PriceQueryShowPriceList = value; OnPropertyChanged(nameof(IOS_PriceQueryShowPriceList)); } } }
        public bool IOS_PriceQueryShowServiceType { get => _model.IOS_PriceQueryShowServiceType; set { if (_model.IOS_PriceQueryShowServiceType != value) { _model.IOS_PriceQueryShowServiceType = value; OnPropertyChanged(nameof(IOS_PriceQueryShowServiceType)); } } }
        public bool IOS_PriceQueryShowVehicleType { get => _model.IOS_PriceQueryShowVehicleType; set { if (_model.IOS_PriceQueryShowVehicleType != value) { _model.IOS_PriceQueryShowVehicleType = value; OnPropertyChanged(nameof(IOS_PriceQueryShowVehicleType)); } } }
        public bool IOS_PriceQueryShowPackages { get => _model.IOS_PriceQueryShowPackages; set { if (_model.IOS_PriceQueryShowPackages != value) { _model.IOS_PriceQueryShowPackages = value; OnPropertyChanged(nameof(IOS_PriceQueryShowPackages)); } } }
        public bool IOS_PriceQueryShowWeight { get => _model.IOS_PriceQueryShowWeight; set { if (_model.IOS_PriceQueryShowWeight != value) { _model.IOS_PriceQueryShowWeight = value; OnPropertyChanged(nameof(IOS_PriceQueryShowWeight)); } } }
        public bool IOS_PriceQueryShowVolume { get => _model.IOS_PriceQueryShowVolume; set { if (_model.IOS_PriceQueryShowVolume != value) { _model.IOS_PriceQueryShowVolume = value; OnPropertyChanged(nameof(IOS_PriceQueryShowVolume)); } } }
        public bool IOS_PriceQueryShowArea { get => _model.IOS_PriceQueryShowArea; set { if (_model.IOS_PriceQueryShowArea != value) { _model.IOS_PriceQueryShowArea = value; OnPropertyChanged(nameof(IOS_PriceQueryShowArea)); } } }
        public bool IOS_PriceQueryShowLoadMeter { get => _model.IOS_PriceQueryShowLoadMeter; set { if (_model.IOS_PriceQueryShowLoadMeter != value) { _model.IOS_PriceQueryShowLoadMeter = value; OnPropertyChanged(nameof(IOS_PriceQueryShowLoadMeter)); } } }
        /// <summary>
        /// The extra-dimension flags are numbered one to five as separate properties. Adding a
        /// sixth needs a new property here, a matching model field and a new assignment in Load,
        /// since nothing maps them by index.
        /// </summary>
        public bool IOS_PriceQueryShowExtraDimension1 { get => _model.IOS_PriceQueryShowExtraDimension1; set { if (_model.IOS_PriceQueryShowExtraDimension1 != value) { _model.IOS_PriceQueryShowExtraDimension1 = value; OnPropertyChanged(nameof(IOS_PriceQueryShowExtraDimension1)); } } }
        public bool IOS_PriceQueryShowExtraDimension2 { get => _model.IOS_PriceQueryShowExtraDimension2; set { if (_model.IOS_PriceQueryShowExtraDimension2 != value) { _model.IOS_PriceQueryShowExtraDimension2 = value; OnPropertyChanged(nameof(IOS_PriceQueryShowExtraDimension2)); } } }
        public bool IOS_PriceQueryShowExtraDimension3 { get => _model.IOS_PriceQueryShowExtraDimension3; set { if (_model.IOS_PriceQueryShowExtraDimension3 != value) { _model.IOS_PriceQueryShowExtraDimension3 = value; OnPropertyChanged(nameof(IOS_PriceQueryShowExtraDimension3)); } } }
        public bool IOS_PriceQueryShowExtraDimension4 { get => _model.IOS_PriceQueryShowExtraDimension4; set { if (_model.IOS_PriceQueryShowExtraDimension4 != value) { _model.IOS_PriceQueryShowExtraDimension4 = value; OnPropertyChanged(nameof(IOS_PriceQueryShowExtraDimension4)); } } }
        public bool IOS_PriceQueryShowExtraDimension5 { get => _model.IOS_PriceQueryShowExtraDimension5; set { if (_model.IOS_PriceQueryShowExtraDimension5 != value) { _model.IOS_PriceQueryShowExtraDimension5 = value; OnPropertyChanged(nameof(IOS_PriceQueryShowExtraDimension5)); } } }
        /// <summary>
        /// These show flags are unrelated to the decimal IOS_MaxDepth, IOS_MaxWidth and
        /// IOS_MaxHeight limits above; toggling them changes no limit value.
        /// </summary>
        public bool IOS_PriceQueryShowLength { get => _model.IOS_PriceQueryShowLength; set { if (_model.IOS_PriceQueryShowLength != value) { _model.IOS_PriceQueryShowLength = value; OnPropertyChanged(nameof(IOS_PriceQueryShowLength)); } } }
        public bool IOS_PriceQueryShowWidth { get => _model.IOS_PriceQueryShowWidth; set { if (_model.IOS_PriceQueryShowWidth != value) { _model.IOS_PriceQueryShowWidth = value; OnPropertyChanged(nameof(IOS_PriceQueryShowWidth)); } } }
        public bool IOS_PriceQueryShowHeight { get => _model.IOS_PriceQueryShowHeight; set { if (_model.IOS_PriceQueryShowHeight != value) { _model.IOS_PriceQueryShowHeight = value; OnPropertyChanged(nameof(IOS_PriceQueryShowHeight)); } } }
        public bool IOS_PriceQueryShowDistance { get => _model.IOS_PriceQueryShowDistance; set { if (_model.IOS_PriceQueryShowDistance != value) { _model.IOS_PriceQueryShowDistance = value; OnPropertyChanged(nameof(IOS_PriceQueryShowDistance)); } } }
        public bool IOS_PriceQueryShowDeliveryOptions { get => _model.IOS_PriceQueryShowDeliveryOptions; set { if (_model.IOS_PriceQueryShowDeliveryOptions != value) { _model.IOS_PriceQueryShowDeliveryOptions = value; OnPropertyChanged(nameof(IOS_PriceQueryShowDeliveryOptions)); } } }
        public bool IOS_PriceQueryShowZipCode { get => _model.IOS_PriceQueryShowZipCode; set { if (_model.IOS_PriceQueryShowZipCode != value) { _model.IOS_PriceQueryShowZipCode = value; OnPropertyChanged(nameof(IOS_PriceQueryShowZipCode)); } } }
        public bool IOS_PriceQueryShowCity { get => _model.IOS_PriceQueryShowCity; set { if (_model.IOS_PriceQueryShowCity != value) { _model.IOS_PriceQueryShowCity = value; OnPropertyChanged(nameof(IOS_PriceQueryShowCity)); } } }
        public bool IOS_PriceQueryShowCountry { get => _model.IOS_PriceQueryShowCountry; set { if (_model.IOS_PriceQueryShowCountry != value) { _model.IOS_PriceQueryShowCountry = value; OnPropertyChanged(nameof(IOS_PriceQueryShowCountry)); } } }
        /// <summary>
        /// The four IOS_EnableOrderChange flags are independent; nothing makes them exclusive or
        /// ordered, so all four can be true at once, and each is copied separately in Load.
        /// </summary>
        public bool IOS_EnableOrderChangeNotApproved { get => _model.IOS_EnableOrderChangeNotApproved; set { if (_model.IOS_EnableOrderChangeNotApproved != value) { _model.IOS_EnableOrderChangeNotApproved = value; OnPropertyChanged(nameof(IOS_EnableOrderChangeNotApproved)); } } }
        public bool IOS_EnableOrderChangeApproved { get => _model.IOS_EnableOrderChangeApproved; set { if (_model.IOS_EnableOrderChangeApproved != value) { _model.IOS_EnableOrderChangeApproved = value; OnPropertyChanged(nameof(IOS_EnableOrderChangeApproved)); } } }
        public bool IOS_EnableOrderChangeAssigned { get => _model.IOS_EnableOrderChangeAssigned; set { if (_model.IOS_EnableOrderChangeAssigned != value) { _model.IOS_EnableOrderChangeAssigned = value; OnPropertyChanged(nameof(IOS_EnableOrderChangeAssigned)); } } }
        public bool IOS_EnableOrderChangeReadyForInvoicing { get => _model.IOS_EnableOrderChangeReadyForInvoicing; set { if (_model.IOS_EnableOrderChangeReadyForInvoicing != value) { _model.IOS_EnableOrderChangeReadyForInvoicing = value; OnPropertyChanged(nameof(IOS_EnableOrderChangeReadyForInvoicing)); } } }
        public bool IOS_EnableOrderRegisterBeforeDate { get => _model.IOS_EnableOrderRegisterBeforeDate; set { if (_model.IOS_EnableOrderRegisterBeforeDate != value) { _model.IOS_EnableOrderRegisterBeforeDate = value; OnPropertyChanged(nameof(IOS_EnableOrderRegisterBeforeDate)); } } }
        public bool IOS_LockServiceDates { get => _model.IOS_LockServiceDates; set { if (_model.IOS_LockServiceDates != value) { _model.IOS_LockServiceDates = value; OnPropertyChanged(nameof(IOS_LockServiceDates)); } } }
        public bool IOS_EnableQuerySets { get => _model.IOS_EnableQuerySets; set { if (_model.IOS_EnableQuerySets != value) { _model.IOS_EnableQuerySets = value; OnPropertyChanged(nameof(IOS_EnableQuerySets)); } } }
        /// <summary>
        /// Stored separately from IOS_AllowOrder; this class does not reconcile the two, so both
        /// may be true at the same time.
        /// </summary>
        public bool IOS_EnablePreventOrder { get => _model.IOS_EnablePreventOrder; set { if (_model.IOS_EnablePreventOrder != value) { _model.IOS_EnablePreventOrder = value; OnPropertyChanged(nameof(IOS_EnablePreventOrder)); } } }

        /// <summary>
        /// GetData ignores parentIds and this item's field values, handing only OFF_Id and ids to
        /// the inherited _cache, so it behaves the same on a fresh item as on a loaded one. The
        /// OFF_Id parameter hides the inherited OFF_Id member that Load sets, so the lookup uses
        /// the caller's value. Renaming the parameter would silently switch the call to the
        /// instance value. Handling of null or empty ids is left to GetInternetOrderSettings.
        /// </summary>
        public override List<Quavozo.K2.Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // The cache's list is returned as it comes back; no filtering or reordering by
            // parentIds takes place here.
            return _cache.GetInternetOrderSettings(OFF_Id, ids);
        }

        /// <summary>
        /// Load copies a model into this item by assigning each field through its property setter
        /// rather than writing _model directly, so each field that differs raises a notification
        /// named after its IOS_ property. Fields are applied one at a time in declaration order, so
        /// a handler fired early sees later fields still holding their previous values. A null
        /// model throws NullReferenceException at the first line, before anything changes. Any
        /// exception later stops the copy partway, leaving earlier fields updated and later ones
        /// not.
        /// </summary>
        public override void Load(Quavozo.K2.Model.Cache.InternetOrderSetting model)
        {
            // OFF_Id is assigned directly, with no IOS_ wrapper, so whether this raises anything
            // depends on the inherited member. Being first, it is already updated when the
            // notifications for every later field are raised.
            OFF_Id = model.OFF_Id;
            // The model exposes its key as Id and its name as Name, so these two read base-named
            // members while the rest read IOS_ names. Both still go through the aliases and end in
            // the inherited Id and Name.
            IOS_Id = model.Id;
            IOS_ADS_Id = model.IOS_ADS_Id;
            IOS_WSS_Id = model.IOS_WSS_Id;
            IOS_StartupPageRefreshInterval = model.IOS_StartupPageRefreshInterval;
            IOS_DaysAvailableForSearch = model.IOS_DaysAvailableForSearch;
            // Under the decimal rule noted on IOS_MaxDepth, reloading 2.50 over a stored 2.5
            // compares equal, keeps 2.5 and raises nothing.
            IOS_MaxDepth = model.IOS_MaxDepth;
            IOS_MaxWidth = model.IOS_MaxWidth;
            IOS_MaxHeight = model.IOS_MaxHeight;
            // Name is applied after the ids and limits, so a handler for IOS_Name already sees
            // them at their new values.
            IOS_Name = model.Name;
            IOS_Descr = model.IOS_Descr;
            IOS_WelcomeText = model.IOS_WelcomeText;
            IOS_EmailAddressOnCreation = model.IOS_EmailAddressOnCreation;
            // From here the flags are copied one for one. Reloading a model whose values all match
            // the stored ones raises none of these notifications, because every setter returns
            // early on equality.
            IOS_OfficeNotificationOnCreation = model.IOS_OfficeNotificationOnCreation;
            IOS_ShowInvoicePaymentStatus = model.IOS_ShowInvoicePaymentStatus;
            IOS_ShowTerminalAddresses = model.IOS_ShowTerminalAddresses;
            IOS_ShowResource = model.IOS_ShowResource;
            IOS_ShowSecondaryResource = model.IOS_ShowSecondaryResource;
            IOS_ShowPrices = model.IOS_ShowPrices;
            IOS_ShowPriceRows = model.IOS_ShowPriceRows;
            IOS_ShowPriceIncludingTax = model.IOS_ShowPriceIncludingTax;
            IOS_ShowPriceIncludingFuelExtra = model.IOS_ShowPriceIncludingFuelExtra;
            IOS_ShowPriceIncludingCurrencyExtra = model.IOS_ShowPriceIncludingCurrencyExtra;
            IOS_AddAttachments = model.IOS_AddAttachments;
            IOS_ShowAttachments = model.IOS_ShowAttachments;
            IOS_DisablePackageTypeEditing = model.IOS_DisablePackageTypeEditing;
            IOS_ShowBlankLandingPage = model.IOS_ShowBlankLandingPage;
            IOS_ShowFreightBill = model.IOS_ShowFreightBill;
            IOS_ShowPackageLabel = model.IOS_ShowPackageLabel;
            IOS_EnableDownloadReports = model.IOS_EnableDownloadReports;
            // The nullable IOS_ShowTimes is copied as is, so a null in the model replaces a stored
            // false and raises a notification rather than being turned into false.
            IOS_ShowTimes = model.IOS_ShowTimes;
            IOS_ShowTTInformation = model.IOS_ShowTTInformation;
            IOS_ConvertToUpperCase = model.IOS_ConvertToUpperCase;
            IOS_ShowRouteSuggestions = model.IOS_ShowRouteSuggestions;
            IOS_ShowShipmentAddresses = model.IOS_ShowShipmentAddresses;
            IOS_ShowPackageDimensionsInCm = model.IOS_ShowPackageDimensionsInCm;
            IOS_CustomerAsSenderOnCreation = model.IOS_CustomerAsSenderOnCreation;
            IOS_MainPriceCheckOnCreation = model.IOS_MainPriceCheckOnCreation;
            IOS_GeneratePackageId = model.IOS_GeneratePackageId;
            IOS_GenerateFreightBillNumber = model.IOS_GenerateFreightBillNumber;
            IOS_CreatePackages = model.IOS_CreatePackages;
            IOS_CreatePackageRow = model.IOS_CreatePackageRow;
            IOS_CreateCustomerGenerateNumber = model.IOS_CreateCustomerGenerateNumber;
            IOS_CreateCustomerCopyNumberToCode = model.IOS_CreateCustomerCopyNumberToCode;
            // The IOS_Allow group is copied in the same order it is declared, before the
            // IOS_Resource group.
            IOS_AllowOrder = model.IOS_AllowOrder;
            IOS_AllowAssignResource = model.IOS_AllowAssignResource;
            IOS_AllowCalculatePrice = model.IOS_AllowCalculatePrice;
            IOS_AllowMultiOrder = model.IOS_AllowMultiOrder;
            IOS_AllowSearch = model.IOS_AllowSearch;
            IOS_AllowAddresses = model.IOS_AllowAddresses;
            IOS_AllowChangeOrder = model.IOS_AllowChangeOrder;
            IOS_AllowInvoices = model.IOS_AllowInvoices;
            IOS_AllowPOD = model.IOS_AllowPOD;
            IOS_AllowMap = model.IOS_AllowMap;
            IOS_AllowSettings = model.IOS_AllowSettings;
            IOS_AllowUsers = model.IOS_AllowUsers;
            IOS_AllowArrivingDeparting = model.IOS_AllowArrivingDeparting;
            IOS_ResourceAllowOrder = model.IOS_ResourceAllowOrder;
            IOS_ResourceAllowChangeOrder = model.IOS_ResourceAllowChangeOrder;
            IOS_ResourceAllowCreateCustomer = model.IOS_ResourceAllowCreateCustomer;
            IOS_ResourceAllowChangeCustomer = model.IOS_ResourceAllowChangeCustomer;
            IOS_ResourceAllowPOD = model.IOS_ResourceAllowPOD;
            IOS_ResourceAllowStatistics = model.IOS_ResourceAllowStatistics;
            IOS_ResourceAllowBills = model.IOS_ResourceAllowBills;
            IOS_ResourceAllowChangeStatus = model.IOS_ResourceAllowChangeStatus;
            IOS_ResourceAllowShipmentCheck = model.IOS_ResourceAllowShipmentCheck;
            IOS_ResourceAllowChangeMessage = model.IOS_ResourceAllowChangeMessage;
            IOS_ResourceAllowSearch = model.IOS_ResourceAllowSearch;
            IOS_ResourceAllowEmployee = model.IOS_ResourceAllowEmployee;
            IOS_ResourceAllowVehicle = model.IOS_ResourceAllowVehicle;
            IOS_ResourceAllowSearchAll = model.IOS_ResourceAllowSearchAll;
            IOS_ResourceAllowShowLog = model.IOS_ResourceAllowShowLog;
            IOS_ResourceAllowShowUnconfirmed = model.IOS_ResourceAllowShowUnconfirmed;
            IOS_ResourceShowOrderInfo = model.IOS_ResourceShowOrderInfo;
            IOS_AllowSupplierOrderPage = model.IOS_AllowSupplierOrderPage;
            // The IOS_TT group is copied after the Resource flags and IOS_AllowSupplierOrderPage,
            // so handlers for those earlier flags see the TT flags still at their old values.
            IOS_TTShowMap = model.IOS_TTShowMap;
            IOS_TTShowScanningPosition = model.IOS_TTShowScanningPosition;
            IOS_TTShowPackages = model.IOS_TTShowPackages;
            IOS_TTShowWeight = model.IOS_TTShowWeight;
            IOS_TTShowVolume = model.IOS_TTShowVolume;
            IOS_TTShowETA = model.IOS_TTShowETA;
            IOS_TTShowAutomaticETA = model.IOS_TTShowAutomaticETA;
            IOS_TTShowResource = model.IOS_TTShowResource;
            IOS_TTShowTrackingLog = model.IOS_TTShowTrackingLog;
            IOS_TTShowLogoInsteadOfSender = model.IOS_TTShowLogoInsteadOfSender;
            IOS_TTShowPodSignature = model.IOS_TTShowPodSignature;
            IOS_TTEnableCollapseMode = model.IOS_TTEnableCollapseMode;
            IOS_TTHideReceiver = model.IOS_TTHideReceiver;
            IOS_TTShowNumberOfStops = model.IOS_TTShowNumberOfStops;
            IOS_TTShowTime = model.IOS_TTShowTime;
            IOS_TTShowLatestStatus = model.IOS_TTShowLatestStatus;
            IOS_TTShowFreightBill = model.IOS_TTShowFreightBill;
            IOS_TTShowDamages = model.IOS_TTShowDamages;
            IOS_TTActivateRatingComment = model.IOS_TTActivateRatingComment;
            IOS_TTActivateRating = model.IOS_TTActivateRating;
            IOS_PopupFreightBill = model.IOS_PopupFreightBill;
            IOS_PopupPackageLabel = model.IOS_PopupPackageLabel;
            IOS_ManualOrderDate = model.IOS_ManualOrderDate;
            IOS_SendConfirmationOnOrderCreate = model.IOS_SendConfirmationOnOrderCreate;
            IOS_SkipOrderPreview = model.IOS_SkipOrderPreview;
            IOS_CopyCustomerToReferenceCustomer = model.IOS_CopyCustomerToReferenceCustomer;
            IOS_EditCustomerProject = model.IOS_EditCustomerProject;
            // The twenty-one IOS_PriceQuery flags are copied in declaration order, with each of
            // the five numbered extra-dimension flags on its own line.
            IOS_PriceQueryShowPriceList = model.IOS_PriceQueryShowPriceList;
            IOS_PriceQueryShowServiceType = model.IOS_PriceQueryShowServiceType;
            IOS_PriceQueryShowVehicleType = model.IOS_PriceQueryShowVehicleType;
            IOS_PriceQueryShowPackages = model.IOS_PriceQueryShowPackages;
            IOS_PriceQueryShowWeight = model.IOS_PriceQueryShowWeight;
            IOS_PriceQueryShowVolume = model.IOS_PriceQueryShowVolume;
            IOS_PriceQueryShowArea = model.IOS_PriceQueryShowArea;
            IOS_PriceQueryShowLoadMeter = model.IOS_PriceQueryShowLoadMeter;
            IOS_PriceQueryShowExtraDimension1 = model.IOS_PriceQueryShowExtraDimension1;
            IOS_PriceQueryShowExtraDimension2 = model.IOS_PriceQueryShowExtraDimension2;
            IOS_PriceQueryShowExtraDimension3 = model.IOS_PriceQueryShowExtraDimension3;
            IOS_PriceQueryShowExtraDimension4 = model.IOS_PriceQueryShowExtraDimension4;
            IOS_PriceQueryShowExtraDimension5 = model.IOS_PriceQueryShowExtraDimension5;
            IOS_PriceQueryShowLength = model.IOS_PriceQueryShowLength;
            IOS_PriceQueryShowWidth = model.IOS_PriceQueryShowWidth;
            IOS_PriceQueryShowHeight = model.IOS_PriceQueryShowHeight;
            IOS_PriceQueryShowDistance = model.IOS_PriceQueryShowDistance;
            IOS_PriceQueryShowDeliveryOptions = model.IOS_PriceQueryShowDeliveryOptions;
            IOS_PriceQueryShowZipCode = model.IOS_PriceQueryShowZipCode;
            IOS_PriceQueryShowCity = model.IOS_PriceQueryShowCity;
            IOS_PriceQueryShowCountry = model.IOS_PriceQueryShowCountry;
            // The four IOS_EnableOrderChange flags are copied separately, so a handler on the
            // first sees the other three still unchanged.
            IOS_EnableOrderChangeNotApproved = model.IOS_EnableOrderChangeNotApproved;
            IOS_EnableOrderChangeApproved = model.IOS_EnableOrderChangeApproved;
            IOS_EnableOrderChangeAssigned = model.IOS_EnableOrderChangeAssigned;
            IOS_EnableOrderChangeReadyForInvoicing = model.IOS_EnableOrderChangeReadyForInvoicing;
            IOS_EnableOrderRegisterBeforeDate = model.IOS_EnableOrderRegisterBeforeDate;
            IOS_LockServiceDates = model.IOS_LockServiceDates;
            IOS_EnableQuerySets = model.IOS_EnableQuerySets;
            // Last field copied. Nothing maps fields automatically, so a property added to the
            // class needs a matching line here. Without one, that field keeps its previous value
            // across every reload and raises no notification from Load.
            IOS_EnablePreventOrder = model.IOS_EnablePreventOrder;
        }
    }
}
