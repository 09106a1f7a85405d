/*
 * Wraps one cached order-setting record as a bindable item. Each OSE_ property reads or writes a
 * field of the underlying model, or a base-class member for the id, name, default and active
 * flags. It raises a change notification named after itself only when the value actually differs.
 * Load pushes a fresh model through those setters, and PostLoadActions then drops the cached form
 * flow and refreshes the order tabs if they were already read, so derived values follow the new
 * data. Read-only properties resolve linked settings and form-control names from the shared Cache,
 * scoped by OFF_Id, with a fallback to the default for OFF_Id when a linked id is 0.
 * GetTranslatedControlName and GetFormFlow turn an order property name into a control name and
 * then into the matching control of the form flow.
 */
using Quavozo.K2.Common.CacheItems.Data;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System;
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Common.CacheItems.SelectableItems;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Bindable wrapper over Quavozo.K2.Model.Cache.OrderSetting. The OSE_ property names double as
    /// the strings passed to OnPropertyChanged, so a rename must update both the property and its
    /// string, or bindings stop hearing about changes.
    /// </summary>
    public class OrderSetting : CacheItem<Quavozo.K2.Model.Cache.OrderSetting>
    {
        /// <summary>
        /// Created once here and never reassigned anywhere in this class, so every read of
        /// OrderTabs hands out the same collection instance. Reloads change its contents in place
        /// through UpdateList instead of swapping the object, which keeps existing bindings
        /// attached.
        /// </summary>
        private ObservableCollectionEx<OrderTab> _orderTabs = new ObservableCollectionEx<OrderTab>();
        /// <summary>
        /// Null means the form flow has not been built yet. The FormFlow getter builds it on
        /// demand, and PostLoadActions sets it back to null so the next read rebuilds it from the
        /// current OFF_Id and OSE_FOS_Id.
        /// </summary>
        private FormFlowInfo _formFlow;
        /// <summary>
        /// Stays false until the first read of OrderTabs or a call to LoadOrderTabs.
        /// PostLoadActions reads it to decide whether to refresh the tabs, so tabs nobody has asked
        /// for are never fetched.
        /// </summary>
        private bool _orderTabsLoaded = false;

        /// <summary>
        /// Backed by the base-class Id, not by a field of _model. LoadOrderTabs uses it together
        /// with OFF_Id as the key for fetching tabs. As with every setter here, assigning the
        /// current value raises nothing.
        /// </summary>
        public int OSE_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged("OSE_Id"); } }
        }

        /// <summary>
        /// Passed with OFF_Id to FormFlowInfo.Load when FormFlow is first built. The setter only
        /// notifies "OSE_FOS_Id"; the cached _formFlow is cleared only by PostLoadActions, so a new
        /// value shows in FormFlow after that call.
        /// </summary>
        public int OSE_FOS_Id
        {
            get { return _model.OSE_FOS_Id; }
            set { if (_model.OSE_FOS_Id != value) { _model.OSE_FOS_Id = value; OnPropertyChanged("OSE_FOS_Id"); } }
        }

        /// <summary>
        /// Chooses the PriceItemSetting. A value of 0 makes that property fall back to
        /// GetDefaultOrFirst for OFF_Id instead of looking up a specific record.
        /// </summary>
        public int OSE_PIS_Id
        {
            get { return _model.OSE_PIS_Id; }
            set { if (_model.OSE_PIS_Id != value) { _model.OSE_PIS_Id = value; OnPropertyChanged("OSE_PIS_Id"); } }
        }

        /// <summary>
        /// Chooses the PackageSetting. A value of 0 means none is chosen, and the PackageSetting
        /// getter then returns the default or first package setting for OFF_Id.
        /// </summary>
        public int OSE_PGS_Id
        {
            get { return _model.OSE_PGS_Id; }
            set { if (_model.OSE_PGS_Id != value) { _model.OSE_PGS_Id = value; OnPropertyChanged("OSE_PGS_Id"); } }
        }

        /// <summary>
        /// Chooses the PodSetting. A value of 0 has the same fallback meaning as for the package
        /// setting id.
        /// </summary>
        public int OSE_POS_Id
        {
            get { return _model.OSE_POS_Id; }
            set { if (_model.OSE_POS_Id != value) { _model.OSE_POS_Id = value; OnPropertyChanged("OSE_POS_Id"); } }
        }

        /// <summary>
        /// Chooses the DangerousGoodsSetting. A value of 0 again selects the default-or-first
        /// record for OFF_Id.
        /// </summary>
        public int OSE_DGS_Id
        {
            get { return _model.OSE_DGS_Id; }
            set { if (_model.OSE_DGS_Id != value) { _model.OSE_DGS_Id = value; OnPropertyChanged("OSE_DGS_Id"); } }
        }

        /// <summary>
        /// Nullable form-control id. Null means no control is set, and the read-only
        /// OSE_SelectPayerFrom then yields "" without touching the cache. The != check is lifted
        /// over int?, so null to 5 and 5 to null both count as changes and notify.
        /// </summary>
        public int? OSE_FOC_Id_SelectPayerFrom
        {
            get { return _model.OSE_FOC_Id_SelectPayerFrom; }
            set { if (_model.OSE_FOC_Id_SelectPayerFrom != value) { _model.OSE_FOC_Id_SelectPayerFrom = value; OnPropertyChanged("OSE_FOC_Id_SelectPayerFrom"); } }
        }

        public int? OSE_FOC_Id_SelectPayerTo
        {
            get { return _model.OSE_FOC_Id_SelectPayerTo; }
            set { if (_model.OSE_FOC_Id_SelectPayerTo != value) { _model.OSE_FOC_Id_SelectPayerTo = value; OnPropertyChanged("OSE_FOC_Id_SelectPayerTo"); } }
        }

        public int? OSE_FOC_Id_SelectPayerOther
        {
            get { return _model.OSE_FOC_Id_SelectPayerOther; }
            set { if (_model.OSE_FOC_Id_SelectPayerOther != value) { _model.OSE_FOC_Id_SelectPayerOther = value; OnPropertyChanged("OSE_FOC_Id_SelectPayerOther"); } }
        }

        /// <summary>
        /// Same nullable pattern as the other payer ids. The name for this id is exposed through
        /// OSE_SelectPayerAutomatic further down.
        /// </summary>
        public int? OSE_FOC_Id_SelectPayerAutomatic
        {
            get { return _model.OSE_FOC_Id_SelectPayerAutomatic; }
            set { if (_model.OSE_FOC_Id_SelectPayerAutomatic != value) { _model.OSE_FOC_Id_SelectPayerAutomatic = value; OnPropertyChanged("OSE_FOC_Id_SelectPayerAutomatic"); } }
        }

        /// <summary>
        /// Nullable form-control id read by OSE_CopyDelivery. Unlike the payer ids, that property
        /// fetches the whole control with GetSingle and reads FOC_ControlName, rather than calling
        /// GetName.
        /// </summary>
        public int? OSE_FOC_Id_CopyDelivery
        {
            get { return _model.OSE_FOC_Id_CopyDelivery; }
            set { if (_model.OSE_FOC_Id_CopyDelivery != value) { _model.OSE_FOC_Id_CopyDelivery = value; OnPropertyChanged("OSE_FOC_Id_CopyDelivery"); } }
        }

        /// <summary>
        /// This id and the region, TRA and ADS ids below are only stored and handed on. Nothing in
        /// this class resolves or validates them.
        /// </summary>
        public int OSE_PST_Id
        {
            get { return _model.OSE_PST_Id; }
            set { if (_model.OSE_PST_Id != value) { _model.OSE_PST_Id = value; OnPropertyChanged("OSE_PST_Id"); } }
        }

        public int OSE_REG_Id
        {
            get { return _model.OSE_REG_Id; }
            set { if (_model.OSE_REG_Id != value) { _model.OSE_REG_Id = value; OnPropertyChanged("OSE_REG_Id"); } }
        }

        public int OSE_TRA_Id
        {
            get { return _model.OSE_TRA_Id; }
            set { if (_model.OSE_TRA_Id != value) { _model.OSE_TRA_Id = value; OnPropertyChanged("OSE_TRA_Id"); } }
        }

        public int OSE_ADS_Id_From
        {
            get { return _model.OSE_ADS_Id_From; }
            set { if (_model.OSE_ADS_Id_From != value) { _model.OSE_ADS_Id_From = value; OnPropertyChanged("OSE_ADS_Id_From"); } }
        }

        public int OSE_ADS_Id_To
        {
            get { return _model.OSE_ADS_Id_To; }
            set { if (_model.OSE_ADS_Id_To != value) { _model.OSE_ADS_Id_To = value; OnPropertyChanged("OSE_ADS_Id_To"); } }
        }

        public int OSE_ADS_Id_AddressList
        {
            get { return _model.OSE_ADS_Id_AddressList; }
            set { if (_model.OSE_ADS_Id_AddressList != value) { _model.OSE_ADS_Id_AddressList = value; OnPropertyChanged("OSE_ADS_Id_AddressList"); } }
        }

        /// <summary>
        /// The plain bool flags from here on follow one pattern: the setter compares with the model
        /// value and notifies only on a real change. Reloading an unchanged model therefore raises
        /// no notifications for them.
        /// </summary>
        public bool OSE_ApplyRules
        {
            get { return _model.OSE_ApplyRules; }
            set { if (_model.OSE_ApplyRules != value) { _model.OSE_ApplyRules = value; OnPropertyChanged("OSE_ApplyRules"); } }
        }

        public bool OSE_CopyPreviousCustomerCodes
        {
            get { return _model.OSE_CopyPreviousCustomerCodes; }
            set { if (_model.OSE_CopyPreviousCustomerCodes != value) { _model.OSE_CopyPreviousCustomerCodes = value; OnPropertyChanged("OSE_CopyPreviousCustomerCodes"); } }
        }

        public bool OSE_SaveAfterAllMajorStops
        {
            get { return _model.OSE_SaveAfterAllMajorStops; }
            set { if (_model.OSE_SaveAfterAllMajorStops != value) { _model.OSE_SaveAfterAllMajorStops = value; OnPropertyChanged("OSE_SaveAfterAllMajorStops"); } }
        }

        public bool OSE_CopySenderReferenceDateToOrderDate
        {
            get { return _model.OSE_CopySenderReferenceDateToOrderDate; }
            set { if (_model.OSE_CopySenderReferenceDateToOrderDate != value) { _model.OSE_CopySenderReferenceDateToOrderDate = value; OnPropertyChanged("OSE_CopySenderReferenceDateToOrderDate"); } }
        }

        public bool OSE_CopyOrderDateToAddresses
        {
            get { return _model.OSE_CopyOrderDateToAddresses; }
            set { if (_model.OSE_CopyOrderDateToAddresses != value) { _model.OSE_CopyOrderDateToAddresses = value; OnPropertyChanged("OSE_CopyOrderDateToAddresses"); } }
        }

        public bool OSE_CopySenderDateToOrderDate
        {
            get { return _model.OSE_CopySenderDateToOrderDate; }
            set { if (_model.OSE_CopySenderDateToOrderDate != value) { _model.OSE_CopySenderDateToOrderDate = value; OnPropertyChanged("OSE_CopySenderDateToOrderDate"); } }
        }

        public bool OSE_CopyReceiverDateToOrderDate
        {
            get { return _model.OSE_CopyReceiverDateToOrderDate; }
            set { if (_model.OSE_CopyReceiverDateToOrderDate != value) { _model.OSE_CopyReceiverDateToOrderDate = value; OnPropertyChanged("OSE_CopyReceiverDateToOrderDate"); } }
        }

        public bool OSE_SetTimeByOpeningHours
        {
            get { return _model.OSE_SetTimeByOpeningHours; }
            set { if (_model.OSE_SetTimeByOpeningHours != value) { _model.OSE_SetTimeByOpeningHours = value; OnPropertyChanged("OSE_SetTimeByOpeningHours"); } }
        }

        public bool OSE_SetDateByNextOpeningHours
        {
            get { return _model.OSE_SetDateByNextOpeningHours; }
            set { if (_model.OSE_SetDateByNextOpeningHours != value) { _model.OSE_SetDateByNextOpeningHours = value; OnPropertyChanged("OSE_SetDateByNextOpeningHours"); } }
        }

        /// <summary>
        /// Plain int count stored as given. No range or sign check is made here, so any limit has
        /// to be enforced by whoever reads or writes it.
        /// </summary>
        public int OSE_SetDateByNextOpeningHoursExtraDays
        {
            get { return _model.OSE_SetDateByNextOpeningHoursExtraDays; }
            set { if (_model.OSE_SetDateByNextOpeningHoursExtraDays != value) { _model.OSE_SetDateByNextOpeningHoursExtraDays = value; OnPropertyChanged("OSE_SetDateByNextOpeningHoursExtraDays"); } }
        }

        public bool OSE_SaveNewAddressesOnSave
        {
            get { return _model.OSE_SaveNewAddressesOnSave; }
            set { if (_model.OSE_SaveNewAddressesOnSave != value) { _model.OSE_SaveNewAddressesOnSave = value; OnPropertyChanged("OSE_SaveNewAddressesOnSave"); } }
        }

        public bool OSE_SearchOnFreightBillNumber
        {
            get { return _model.OSE_SearchOnFreightBillNumber; }
            set { if (_model.OSE_SearchOnFreightBillNumber != value) { _model.OSE_SearchOnFreightBillNumber = value; OnPropertyChanged("OSE_SearchOnFreightBillNumber"); } }
        }

        public bool OSE_SearchOnSenderReference
        {
            get { return _model.OSE_SearchOnSenderReference; }
            set { if (_model.OSE_SearchOnSenderReference != value) { _model.OSE_SearchOnSenderReference = value; OnPropertyChanged("OSE_SearchOnSenderReference"); } }
        }

        public bool OSE_SearchOnReceiverReference
        {
            get { return _model.OSE_SearchOnReceiverReference; }
            set { if (_model.OSE_SearchOnReceiverReference != value) { _model.OSE_SearchOnReceiverReference = value; OnPropertyChanged("OSE_SearchOnReceiverReference"); } }
        }

        public bool OSE_SearchOnLoadSingleResult
        {
            get { return _model.OSE_SearchOnLoadSingleResult; }
            set { if (_model.OSE_SearchOnLoadSingleResult != value) { _model.OSE_SearchOnLoadSingleResult = value; OnPropertyChanged("OSE_SearchOnLoadSingleResult"); } }
        }

        public bool OSE_ValidateOnCalculatedWeight
        {
            get { return _model.OSE_ValidateOnCalculatedWeight; }
            set { if (_model.OSE_ValidateOnCalculatedWeight != value) { _model.OSE_ValidateOnCalculatedWeight = value; OnPropertyChanged("OSE_ValidateOnCalculatedWeight"); } }
        }

        public bool OSE_AddressSearch
        {
            get { return _model.OSE_AddressSearch; }
            set { if (_model.OSE_AddressSearch != value) { _model.OSE_AddressSearch = value; OnPropertyChanged("OSE_AddressSearch"); } }
        }

        public bool OSE_AddressHistorySearch
        {
            get { return _model.OSE_AddressHistorySearch; }
            set { if (_model.OSE_AddressHistorySearch != value) { _model.OSE_AddressHistorySearch = value; OnPropertyChanged("OSE_AddressHistorySearch"); } }
        }

        public bool OSE_AddressSkipCustomerCode
        {
            get { return _model.OSE_AddressSkipCustomerCode; }
            set { if (_model.OSE_AddressSkipCustomerCode != value) { _model.OSE_AddressSkipCustomerCode = value; OnPropertyChanged("OSE_AddressSkipCustomerCode"); } }
        }

        public bool OSE_CalculateResourcePrices
        {
            get { return _model.OSE_CalculateResourcePrices; }
            set { if (_model.OSE_CalculateResourcePrices != value) { _model.OSE_CalculateResourcePrices = value; OnPropertyChanged("OSE_CalculateResourcePrices"); } }
        }

        public bool OSE_ResourceShowSecondary
        {
            get { return _model.OSE_ResourceShowSecondary; }
            set { if (_model.OSE_ResourceShowSecondary != value) { _model.OSE_ResourceShowSecondary = value; OnPropertyChanged("OSE_ResourceShowSecondary"); } }
        }

        public bool OSE_ResourceShowTrailer
        {
            get { return _model.OSE_ResourceShowTrailer; }
            set { if (_model.OSE_ResourceShowTrailer != value) { _model.OSE_ResourceShowTrailer = value; OnPropertyChanged("OSE_ResourceShowTrailer"); } }
        }

        public bool OSE_ResourceShowDirectDispatch
        {
            get { return _model.OSE_ResourceShowDirectDispatch; }
            set { if (_model.OSE_ResourceShowDirectDispatch != value) { _model.OSE_ResourceShowDirectDispatch = value; OnPropertyChanged("OSE_ResourceShowDirectDispatch"); } }
        }

        public bool OSE_ResourceShowShipmentPercentage
        {
            get { return _model.OSE_ResourceShowShipmentPercentage; }
            set { if (_model.OSE_ResourceShowShipmentPercentage != value) { _model.OSE_ResourceShowShipmentPercentage = value; OnPropertyChanged("OSE_ResourceShowShipmentPercentage"); } }
        }

        public bool OSE_ResourceShowCreditingUnitPercentage
        {
            get { return _model.OSE_ResourceShowCreditingUnitPercentage; }
            set { if (_model.OSE_ResourceShowCreditingUnitPercentage != value) { _model.OSE_ResourceShowCreditingUnitPercentage = value; OnPropertyChanged("OSE_ResourceShowCreditingUnitPercentage"); } }
        }

        public bool OSE_ResourceShowCreditingUnitResource
        {
            get { return _model.OSE_ResourceShowCreditingUnitResource; }
            set { if (_model.OSE_ResourceShowCreditingUnitResource != value) { _model.OSE_ResourceShowCreditingUnitResource = value; OnPropertyChanged("OSE_ResourceShowCreditingUnitResource"); } }
        }

        public bool OSE_ResourceMajorStopSecondary
        {
            get { return _model.OSE_ResourceMajorStopSecondary; }
            set { if (_model.OSE_ResourceMajorStopSecondary != value) { _model.OSE_ResourceMajorStopSecondary = value; OnPropertyChanged("OSE_ResourceMajorStopSecondary"); } }
        }

        public bool OSE_ResourceMajorStopShipmentPercentage
        {
            get { return _model.OSE_ResourceMajorStopShipmentPercentage; }
            set { if (_model.OSE_ResourceMajorStopShipmentPercentage != value) { _model.OSE_ResourceMajorStopShipmentPercentage = value; OnPropertyChanged("OSE_ResourceMajorStopShipmentPercentage"); } }
        }

        public bool OSE_ResourceMajorStopCreditingUnitPercentage
        {
            get { return _model.OSE_ResourceMajorStopCreditingUnitPercentage; }
            set { if (_model.OSE_ResourceMajorStopCreditingUnitPercentage != value) { _model.OSE_ResourceMajorStopCreditingUnitPercentage = value; OnPropertyChanged("OSE_ResourceMajorStopCreditingUnitPercentage"); } }
        }

        public bool OSE_ResourceMajorStopCreditingUnitResource
        {
            get { return _model.OSE_ResourceMajorStopCreditingUnitResource; }
            set { if (_model.OSE_ResourceMajorStopCreditingUnitResource != value) { _model.OSE_ResourceMajorStopCreditingUnitResource = value; OnPropertyChanged("OSE_ResourceMajorStopCreditingUnitResource"); } }
        }

        public bool OSE_DeleteResourceWhenCopyOrder
        {
            get { return _model.OSE_DeleteResourceWhenCopyOrder; }
            set { if (_model.OSE_DeleteResourceWhenCopyOrder != value) { _model.OSE_DeleteResourceWhenCopyOrder = value; OnPropertyChanged("OSE_DeleteResourceWhenCopyOrder"); } }
        }

        public bool OSE_CopyResourceToCreditUnits
        {
            get { return _model.OSE_CopyResourceToCreditUnits; }
            set { if (_model.OSE_CopyResourceToCreditUnits != value) { _model.OSE_CopyResourceToCreditUnits = value; OnPropertyChanged("OSE_CopyResourceToCreditUnits"); } }
        }

        public bool OSE_EditCustomerReference
        {
            get { return _model.OSE_EditCustomerReference; }
            set { if (_model.OSE_EditCustomerReference != value) { _model.OSE_EditCustomerReference = value; OnPropertyChanged("OSE_EditCustomerReference"); } }
        }

        public bool OSE_EditCustomerProject
        {
            get { return _model.OSE_EditCustomerProject; }
            set { if (_model.OSE_EditCustomerProject != value) { _model.OSE_EditCustomerProject = value; OnPropertyChanged("OSE_EditCustomerProject"); } }
        }

        public bool OSE_QuestionWhenChangingTimes
        {
            get { return _model.OSE_QuestionWhenChangingTimes; }
            set { if (_model.OSE_QuestionWhenChangingTimes != value) { _model.OSE_QuestionWhenChangingTimes = value; OnPropertyChanged("OSE_QuestionWhenChangingTimes"); } }
        }

        public bool OSE_PropagateTimeChanges
        {
            get { return _model.OSE_PropagateTimeChanges; }
            set { if (_model.OSE_PropagateTimeChanges != value) { _model.OSE_PropagateTimeChanges = value; OnPropertyChanged("OSE_PropagateTimeChanges"); } }
        }

        public bool OSE_LoadCustomerAsSender
        {
            get { return _model.OSE_LoadCustomerAsSender; }
            set { if (_model.OSE_LoadCustomerAsSender != value) { _model.OSE_LoadCustomerAsSender = value; OnPropertyChanged("OSE_LoadCustomerAsSender"); } }
        }

        public bool OSE_LoadCustomerProjectAsSender
        {
            get { return _model.OSE_LoadCustomerProjectAsSender; }
            set { if (_model.OSE_LoadCustomerProjectAsSender != value) { _model.OSE_LoadCustomerProjectAsSender = value; OnPropertyChanged("OSE_LoadCustomerProjectAsSender"); } }
        }

        public bool OSE_ApplyDefaultRegionToOrderPageFilter
        {
            get { return _model.OSE_ApplyDefaultRegionToOrderPageFilter; }
            set { if (_model.OSE_ApplyDefaultRegionToOrderPageFilter != value) { _model.OSE_ApplyDefaultRegionToOrderPageFilter = value; OnPropertyChanged("OSE_ApplyDefaultRegionToOrderPageFilter"); } }
        }

        /// <summary>
        /// The bool? flags from here on are three-state, because the lifted != treats null as
        /// distinct from both true and false. Example: going from null to false notifies
        /// "OSE_ValidOrder"; false to false does not.
        /// </summary>
        public bool? OSE_ValidOrder
        {
            get { return _model.OSE_ValidOrder; }
            set { if (_model.OSE_ValidOrder != value) { _model.OSE_ValidOrder = value; OnPropertyChanged("OSE_ValidOrder"); } }
        }

        public bool? OSE_ReadyForInvoicing
        {
            get { return _model.OSE_ReadyForInvoicing; }
            set { if (_model.OSE_ReadyForInvoicing != value) { _model.OSE_ReadyForInvoicing = value; OnPropertyChanged("OSE_ReadyForInvoicing"); } }
        }

        public bool? OSE_NotToBeInvoiced
        {
            get { return _model.OSE_NotToBeInvoiced; }
            set { if (_model.OSE_NotToBeInvoiced != value) { _model.OSE_NotToBeInvoiced = value; OnPropertyChanged("OSE_NotToBeInvoiced"); } }
        }

        public bool? OSE_NotToBeCredited
        {
            get { return _model.OSE_NotToBeCredited; }
            set { if (_model.OSE_NotToBeCredited != value) { _model.OSE_NotToBeCredited = value; OnPropertyChanged("OSE_NotToBeCredited"); } }
        }

        public bool? OSE_IncludeInStatistics
        {
            get { return _model.OSE_IncludeInStatistics; }
            set { if (_model.OSE_IncludeInStatistics != value) { _model.OSE_IncludeInStatistics = value; OnPropertyChanged("OSE_IncludeInStatistics"); } }
        }

        public bool? OSE_HideUntilScanned
        {
            get { return _model.OSE_HideUntilScanned; }
            set { if (_model.OSE_HideUntilScanned != value) { _model.OSE_HideUntilScanned = value; OnPropertyChanged("OSE_HideUntilScanned"); } }
        }

        public bool? OSE_ResetOrderDateOnScan
        {
            get { return _model.OSE_ResetOrderDateOnScan; }
            set { if (_model.OSE_ResetOrderDateOnScan != value) { _model.OSE_ResetOrderDateOnScan = value; OnPropertyChanged("OSE_ResetOrderDateOnScan"); } }
        }

        public bool? OSE_ConsolidateOnInScan
        {
            get { return _model.OSE_ConsolidateOnInScan; }
            set { if (_model.OSE_ConsolidateOnInScan != value) { _model.OSE_ConsolidateOnInScan = value; OnPropertyChanged("OSE_ConsolidateOnInScan"); } }
        }

        public bool? OSE_DoNotExpectPOD
        {
            get { return _model.OSE_DoNotExpectPOD; }
            set { if (_model.OSE_DoNotExpectPOD != value) { _model.OSE_DoNotExpectPOD = value; OnPropertyChanged("OSE_DoNotExpectPOD"); } }
        }

        public bool? OSE_NoEDIExportToTerminal
        {
            get { return _model.OSE_NoEDIExportToTerminal; }
            set { if (_model.OSE_NoEDIExportToTerminal != value) { _model.OSE_NoEDIExportToTerminal = value; OnPropertyChanged("OSE_NoEDIExportToTerminal"); } }
        }

        /// <summary>
        /// These nullable Keep flags are stored independently of their counterparts above, such as
        /// OSE_ReadyForInvoicing. Nothing in this class ties a Keep value to the flag it names.
        /// </summary>
        public bool? OSE_KeepReadyForInvoicing
        {
            get { return _model.OSE_KeepReadyForInvoicing; }
            set { if (_model.OSE_KeepReadyForInvoicing != value) { _model.OSE_KeepReadyForInvoicing = value; OnPropertyChanged("OSE_KeepReadyForInvoicing"); } }
        }

        public bool? OSE_KeepValidOrder
        {
            get { return _model.OSE_KeepValidOrder; }
            set { if (_model.OSE_KeepValidOrder != value) { _model.OSE_KeepValidOrder = value; OnPropertyChanged("OSE_KeepValidOrder"); } }
        }

        public bool? OSE_KeepNotToBeInvoiced
        {
            get { return _model.OSE_KeepNotToBeInvoiced; }
            set { if (_model.OSE_KeepNotToBeInvoiced != value) { _model.OSE_KeepNotToBeInvoiced = value; OnPropertyChanged("OSE_KeepNotToBeInvoiced"); } }
        }

        public bool? OSE_KeepNotToBeCredited
        {
            get { return _model.OSE_KeepNotToBeCredited; }
            set { if (_model.OSE_KeepNotToBeCredited != value) { _model.OSE_KeepNotToBeCredited = value; OnPropertyChanged("OSE_KeepNotToBeCredited"); } }
        }

        public bool? OSE_KeepIncludeInStatistics
        {
            get { return _model.OSE_KeepIncludeInStatistics; }
            set { if (_model.OSE_KeepIncludeInStatistics != value) { _model.OSE_KeepIncludeInStatistics = value; OnPropertyChanged("OSE_KeepIncludeInStatistics"); } }
        }

        public bool? OSE_KeepHideUntilScanned
        {
            get { return _model.OSE_KeepHideUntilScanned; }
            set { if (_model.OSE_KeepHideUntilScanned != value) { _model.OSE_KeepHideUntilScanned = value; OnPropertyChanged("OSE_KeepHideUntilScanned"); } }
        }

        public bool? OSE_KeepResetOrderDateOnScan
        {
            get { return _model.OSE_KeepResetOrderDateOnScan; }
            set { if (_model.OSE_KeepResetOrderDateOnScan != value) { _model.OSE_KeepResetOrderDateOnScan = value; OnPropertyChanged("OSE_KeepResetOrderDateOnScan"); } }
        }

        public bool? OSE_KeepConsolidateOnInScan
        {
            get { return _model.OSE_KeepConsolidateOnInScan; }
            set { if (_model.OSE_KeepConsolidateOnInScan != value) { _model.OSE_KeepConsolidateOnInScan = value; OnPropertyChanged("OSE_KeepConsolidateOnInScan"); } }
        }

        public bool? OSE_KeepDoNotExpectPOD
        {
            get { return _model.OSE_KeepDoNotExpectPOD; }
            set { if (_model.OSE_KeepDoNotExpectPOD != value) { _model.OSE_KeepDoNotExpectPOD = value; OnPropertyChanged("OSE_KeepDoNotExpectPOD"); } }
        }

        public bool? OSE_KeepNoEDIExportToTerminal
        {
            get { return _model.OSE_KeepNoEDIExportToTerminal; }
            set { if (_model.OSE_KeepNoEDIExportToTerminal != value) { _model.OSE_KeepNoEDIExportToTerminal = value; OnPropertyChanged("OSE_KeepNoEDIExportToTerminal"); } }
        }

        /// <summary>
        /// Property name and notification string are spelled exactly like the model field,
        /// "OSE_KeepFreigtBill". Any binding or lookup must use the same spelling to match.
        /// </summary>
        public bool? OSE_KeepFreigtBill
        {
            get { return _model.OSE_KeepFreigtBill; }
            set { if (_model.OSE_KeepFreigtBill != value) { _model.OSE_KeepFreigtBill = value; OnPropertyChanged("OSE_KeepFreigtBill"); } }
        }

        public bool? OSE_KeepSendersRef
        {
            get { return _model.OSE_KeepSendersRef; }
            set { if (_model.OSE_KeepSendersRef != value) { _model.OSE_KeepSendersRef = value; OnPropertyChanged("OSE_KeepSendersRef"); } }
        }

        public bool? OSE_KeepReceiversRef
        {
            get { return _model.OSE_KeepReceiversRef; }
            set { if (_model.OSE_KeepReceiversRef != value) { _model.OSE_KeepReceiversRef = value; OnPropertyChanged("OSE_KeepReceiversRef"); } }
        }

        public bool? OSE_KeepGoodsType
        {
            get { return _model.OSE_KeepGoodsType; }
            set { if (_model.OSE_KeepGoodsType != value) { _model.OSE_KeepGoodsType = value; OnPropertyChanged("OSE_KeepGoodsType"); } }
        }

        public bool? OSE_KeepRegion
        {
            get { return _model.OSE_KeepRegion; }
            set { if (_model.OSE_KeepRegion != value) { _model.OSE_KeepRegion = value; OnPropertyChanged("OSE_KeepRegion"); } }
        }

        public bool? OSE_KeepTrail
        {
            get { return _model.OSE_KeepTrail; }
            set { if (_model.OSE_KeepTrail != value) { _model.OSE_KeepTrail = value; OnPropertyChanged("OSE_KeepTrail"); } }
        }

        public bool? OSE_KeepExtraId1
        {
            get { return _model.OSE_KeepExtraId1; }
            set { if (_model.OSE_KeepExtraId1 != value) { _model.OSE_KeepExtraId1 = value; OnPropertyChanged("OSE_KeepExtraId1"); } }
        }

        public bool? OSE_KeepExtraId2
        {
            get { return _model.OSE_KeepExtraId2; }
            set { if (_model.OSE_KeepExtraId2 != value) { _model.OSE_KeepExtraId2 = value; OnPropertyChanged("OSE_KeepExtraId2"); } }
        }

        public bool? OSE_KeepExtraId3
        {
            get { return _model.OSE_KeepExtraId3; }
            set { if (_model.OSE_KeepExtraId3 != value) { _model.OSE_KeepExtraId3 = value; OnPropertyChanged("OSE_KeepExtraId3"); } }
        }

        public bool? OSE_KeepExtraId4
        {
            get { return _model.OSE_KeepExtraId4; }
            set { if (_model.OSE_KeepExtraId4 != value) { _model.OSE_KeepExtraId4 = value; OnPropertyChanged("OSE_KeepExtraId4"); } }
        }

        public bool? OSE_KeepExtraId5
        {
            get { return _model.OSE_KeepExtraId5; }
            set { if (_model.OSE_KeepExtraId5 != value) { _model.OSE_KeepExtraId5 = value; OnPropertyChanged("OSE_KeepExtraId5"); } }
        }

        /// <summary>
        /// From here the Keep flags are non-nullable bool, so they default to false rather than to
        /// null.
        /// </summary>
        public bool OSE_KeepOrderDateWhenCopyOrder
        {
            get { return _model.OSE_KeepOrderDateWhenCopyOrder; }
            set { if (_model.OSE_KeepOrderDateWhenCopyOrder != value) { _model.OSE_KeepOrderDateWhenCopyOrder = value; OnPropertyChanged("OSE_KeepOrderDateWhenCopyOrder"); } }
        }

        public bool OSE_KeepCustomerReference
        {
            get { return _model.OSE_KeepCustomerReference; }
            set { if (_model.OSE_KeepCustomerReference != value) { _model.OSE_KeepCustomerReference = value; OnPropertyChanged("OSE_KeepCustomerReference"); } }
        }

        public bool OSE_KeepOrderDate
        {
            get { return _model.OSE_KeepOrderDate; }
            set { if (_model.OSE_KeepOrderDate != value) { _model.OSE_KeepOrderDate = value; OnPropertyChanged("OSE_KeepOrderDate"); } }
        }

        public bool OSE_KeepSendersReferenceDate
        {
            get { return _model.OSE_KeepSendersReferenceDate; }
            set { if (_model.OSE_KeepSendersReferenceDate != value) { _model.OSE_KeepSendersReferenceDate = value; OnPropertyChanged("OSE_KeepSendersReferenceDate"); } }
        }

        public bool OSE_OverrideVehicleTypeWhenChangingVehicle
        {
            get { return _model.OSE_OverrideVehicleTypeWhenChangingVehicle; }
            set { if (_model.OSE_OverrideVehicleTypeWhenChangingVehicle != value) { _model.OSE_OverrideVehicleTypeWhenChangingVehicle = value; OnPropertyChanged("OSE_OverrideVehicleTypeWhenChangingVehicle"); } }
        }

        public bool OSE_ForceManualResourcePriceIfManualPrice
        {
            get { return _model.OSE_ForceManualResourcePriceIfManualPrice; }
            set { if (_model.OSE_ForceManualResourcePriceIfManualPrice != value) { _model.OSE_ForceManualResourcePriceIfManualPrice = value; OnPropertyChanged("OSE_ForceManualResourcePriceIfManualPrice"); } }
        }

        public bool OSE_ShowPriceCustomerCurrency
        {
            get { return _model.OSE_ShowPriceCustomerCurrency; }
            set { if (_model.OSE_ShowPriceCustomerCurrency != value) { _model.OSE_ShowPriceCustomerCurrency = value; OnPropertyChanged("OSE_ShowPriceCustomerCurrency"); } }
        }

        public bool OSE_WarningVehicleExceedsCapacity
        {
            get { return _model.OSE_WarningVehicleExceedsCapacity; }
            set { if (_model.OSE_WarningVehicleExceedsCapacity != value) { _model.OSE_WarningVehicleExceedsCapacity = value; OnPropertyChanged("OSE_WarningVehicleExceedsCapacity"); } }
        }

        public bool OSE_WarningMissingResource
        {
            get { return _model.OSE_WarningMissingResource; }
            set { if (_model.OSE_WarningMissingResource != value) { _model.OSE_WarningMissingResource = value; OnPropertyChanged("OSE_WarningMissingResource"); } }
        }

        public bool OSE_WarningDuplicateFreightBill
        {
            get { return _model.OSE_WarningDuplicateFreightBill; }
            set { if (_model.OSE_WarningDuplicateFreightBill != value) { _model.OSE_WarningDuplicateFreightBill = value; OnPropertyChanged("OSE_WarningDuplicateFreightBill"); } }
        }

        public bool OSE_ResourceMandatory
        {
            get { return _model.OSE_ResourceMandatory; }
            set { if (_model.OSE_ResourceMandatory != value) { _model.OSE_ResourceMandatory = value; OnPropertyChanged("OSE_ResourceMandatory"); } }
        }

        public bool OSE_ExtraResourceMajorStop
        {
            get { return _model.OSE_ExtraResourceMajorStop; }
            set { if (_model.OSE_ExtraResourceMajorStop != value) { _model.OSE_ExtraResourceMajorStop = value; OnPropertyChanged("OSE_ExtraResourceMajorStop"); } }
        }

        public bool OSE_TrailerMajorStop
        {
            get { return _model.OSE_TrailerMajorStop; }
            set { if (_model.OSE_TrailerMajorStop != value) { _model.OSE_TrailerMajorStop = value; OnPropertyChanged("OSE_TrailerMajorStop"); } }
        }

        public bool OSE_LoadCustomerFromReferenceCustomer
        {
            get { return _model.OSE_LoadCustomerFromReferenceCustomer; }
            set { if (_model.OSE_LoadCustomerFromReferenceCustomer != value) { _model.OSE_LoadCustomerFromReferenceCustomer = value; OnPropertyChanged("OSE_LoadCustomerFromReferenceCustomer"); } }
        }

        /// <summary>
        /// Row count passed through unchecked. A zero or negative value is stored as given.
        /// </summary>
        public int OSE_ExtraResourceRowsToShow
        {
            get { return _model.OSE_ExtraResourceRowsToShow; }
            set { if (_model.OSE_ExtraResourceRowsToShow != value) { _model.OSE_ExtraResourceRowsToShow = value; OnPropertyChanged("OSE_ExtraResourceRowsToShow"); } }
        }

        /// <summary>
        /// Backed by the base-class Name rather than by _model. Load fills it from model.Name.
        /// </summary>
        public string OSE_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged("OSE_Name"); } }
        }

        public bool OSE_ShowCustomerCodeAddressFrom
        {
            get { return _model.OSE_ShowCustomerCodeAddressFrom; }
            set { if (_model.OSE_ShowCustomerCodeAddressFrom != value) { _model.OSE_ShowCustomerCodeAddressFrom = value; OnPropertyChanged("OSE_ShowCustomerCodeAddressFrom"); } }
        }

        public bool OSE_ShowCustomerCodeAddressTo
        {
            get { return _model.OSE_ShowCustomerCodeAddressTo; }
            set { if (_model.OSE_ShowCustomerCodeAddressTo != value) { _model.OSE_ShowCustomerCodeAddressTo = value; OnPropertyChanged("OSE_ShowCustomerCodeAddressTo"); } }
        }

        public bool OSE_AskToSaveChangedPrice
        {
            get { return _model.OSE_AskToSaveChangedPrice; }
            set { if (_model.OSE_AskToSaveChangedPrice != value) { _model.OSE_AskToSaveChangedPrice = value; OnPropertyChanged("OSE_AskToSaveChangedPrice"); } }
        }

        public bool OSE_AutoFreightBillNumber
        {
            get { return _model.OSE_AutoFreightBillNumber; }
            set { if (_model.OSE_AutoFreightBillNumber != value) { _model.OSE_AutoFreightBillNumber = value; OnPropertyChanged("OSE_AutoFreightBillNumber"); } }
        }

        public bool OSE_ForceNotToBeInvoicedIfZeroPrice
        {
            get { return _model.OSE_ForceNotToBeInvoicedIfZeroPrice; }
            set { if (_model.OSE_ForceNotToBeInvoicedIfZeroPrice != value) { _model.OSE_ForceNotToBeInvoicedIfZeroPrice = value; OnPropertyChanged("OSE_ForceNotToBeInvoicedIfZeroPrice"); } }
        }

        /// <summary>
        /// Backed by the base-class Default. Load fills it from model.IsDefault, so the model and
        /// wrapper names differ here.
        /// </summary>
        public bool OSE_Default
        {
            get { return Default; }
            set { if (Default != value) { Default = value; OnPropertyChanged("OSE_Default"); } }
        }

        /// <summary>
        /// Backed by the base-class Active, filled from model.IsActive during Load.
        /// </summary>
        public bool OSE_Active
        {
            get { return Active; }
            set { if (Active != value) { Active = value; OnPropertyChanged("OSE_Active"); } }
        }

        /// <summary>
        /// Fetches order-setting results from the shared _cache for the given OFF_Id, restricted to
        /// the requested ids. The fetch itself and the shape of the results are handled by
        /// _cache.GetOrderSettings.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetOrderSettings(OFF_Id, ids);
        }

        /// <summary>
        /// Copies every field of the incoming model into this item through the public setters, so
        /// each value that differs from the current one raises its own property-change
        /// notification. Fields whose values are unchanged stay silent. The copy does not refresh
        /// cached derived state; PostLoadActions does that and is expected to follow.
        /// </summary>
        public override void Load(Quavozo.K2.Model.Cache.OrderSetting model)
        {
            // OFF_Id is assigned before anything else. Any handler that reacts to the
            // notifications below and reads a Cache-backed property, such as PackageSetting,
            // therefore already sees the new OFF_Id.
            OFF_Id = model.OFF_Id;
            // The model's Id lands in the base-class Id through the OSE_Id setter.
            OSE_Id = model.Id;
            OSE_FOS_Id = model.OSE_FOS_Id;
            OSE_PIS_Id = model.OSE_PIS_Id;
            OSE_PGS_Id = model.OSE_PGS_Id;
            OSE_POS_Id = model.OSE_POS_Id;
            OSE_DGS_Id = model.OSE_DGS_Id;
            // Nullable ids are copied as is, so a null in the model clears the value here. The
            // matching name properties then return "".
            OSE_FOC_Id_SelectPayerFrom = model.OSE_FOC_Id_SelectPayerFrom;
            OSE_FOC_Id_SelectPayerTo = model.OSE_FOC_Id_SelectPayerTo;
            OSE_FOC_Id_SelectPayerOther = model.OSE_FOC_Id_SelectPayerOther;
            OSE_FOC_Id_SelectPayerAutomatic = model.OSE_FOC_Id_SelectPayerAutomatic;
            OSE_FOC_Id_CopyDelivery = model.OSE_FOC_Id_CopyDelivery;
            OSE_PST_Id = model.OSE_PST_Id;
            OSE_REG_Id = model.OSE_REG_Id;
            OSE_TRA_Id = model.OSE_TRA_Id;
            OSE_ADS_Id_From = model.OSE_ADS_Id_From;
            OSE_ADS_Id_To = model.OSE_ADS_Id_To;
            OSE_ADS_Id_AddressList = model.OSE_ADS_Id_AddressList;
            OSE_ApplyRules = model.OSE_ApplyRules;
            OSE_CopyPreviousCustomerCodes = model.OSE_CopyPreviousCustomerCodes;
            OSE_SaveAfterAllMajorStops = model.OSE_SaveAfterAllMajorStops;
            OSE_CopySenderReferenceDateToOrderDate = model.OSE_CopySenderReferenceDateToOrderDate;
            OSE_CopyOrderDateToAddresses = model.OSE_CopyOrderDateToAddresses;
            OSE_CopySenderDateToOrderDate = model.OSE_CopySenderDateToOrderDate;
            OSE_CopyReceiverDateToOrderDate = model.OSE_CopyReceiverDateToOrderDate;
            OSE_SetTimeByOpeningHours = model.OSE_SetTimeByOpeningHours;
            OSE_SetDateByNextOpeningHours = model.OSE_SetDateByNextOpeningHours;
            OSE_SetDateByNextOpeningHoursExtraDays = model.OSE_SetDateByNextOpeningHoursExtraDays;
            OSE_SaveNewAddressesOnSave = model.OSE_SaveNewAddressesOnSave;
            OSE_SearchOnFreightBillNumber = model.OSE_SearchOnFreightBillNumber;
            OSE_SearchOnSenderReference = model.OSE_SearchOnSenderReference;
            OSE_SearchOnReceiverReference = model.OSE_SearchOnReceiverReference;
            OSE_SearchOnLoadSingleResult = model.OSE_SearchOnLoadSingleResult;
            OSE_ValidateOnCalculatedWeight = model.OSE_ValidateOnCalculatedWeight;
            OSE_AddressSearch = model.OSE_AddressSearch;
            OSE_AddressHistorySearch = model.OSE_AddressHistorySearch;
            OSE_AddressSkipCustomerCode = model.OSE_AddressSkipCustomerCode;
            OSE_CalculateResourcePrices = model.OSE_CalculateResourcePrices;
            OSE_ResourceShowSecondary = model.OSE_ResourceShowSecondary;
            OSE_ResourceShowTrailer = model.OSE_ResourceShowTrailer;
            OSE_ResourceShowDirectDispatch = model.OSE_ResourceShowDirectDispatch;
            OSE_ResourceShowShipmentPercentage = model.OSE_ResourceShowShipmentPercentage;
            OSE_ResourceShowCreditingUnitPercentage = model.OSE_ResourceShowCreditingUnitPercentage;
            OSE_ResourceShowCreditingUnitResource = model.OSE_ResourceShowCreditingUnitResource;
            OSE_ResourceMajorStopSecondary = model.OSE_ResourceMajorStopSecondary;
            OSE_ResourceMajorStopShipmentPercentage = model.OSE_ResourceMajorStopShipmentPercentage;
            OSE_ResourceMajorStopCreditingUnitPercentage = model.OSE_ResourceMajorStopCreditingUnitPercentage;
            OSE_ResourceMajorStopCreditingUnitResource = model.OSE_ResourceMajorStopCreditingUnitResource;
            OSE_DeleteResourceWhenCopyOrder = model.OSE_DeleteResourceWhenCopyOrder;
            OSE_CopyResourceToCreditUnits = model.OSE_CopyResourceToCreditUnits;
            OSE_EditCustomerReference = model.OSE_EditCustomerReference;
            OSE_EditCustomerProject = model.OSE_EditCustomerProject;
            OSE_QuestionWhenChangingTimes = model.OSE_QuestionWhenChangingTimes;
            OSE_PropagateTimeChanges = model.OSE_PropagateTimeChanges;
            OSE_LoadCustomerAsSender = model.OSE_LoadCustomerAsSender;
            OSE_LoadCustomerProjectAsSender = model.OSE_LoadCustomerProjectAsSender;
            OSE_ApplyDefaultRegionToOrderPageFilter = model.OSE_ApplyDefaultRegionToOrderPageFilter;
            // The bool? flags are copied with their nulls intact. Whether null to false raises a
            // notification follows the lifted comparison described at OSE_ValidOrder.
            OSE_ValidOrder = model.OSE_ValidOrder;
            OSE_ReadyForInvoicing = model.OSE_ReadyForInvoicing;
            OSE_NotToBeInvoiced = model.OSE_NotToBeInvoiced;
            OSE_NotToBeCredited = model.OSE_NotToBeCredited;
            OSE_IncludeInStatistics = model.OSE_IncludeInStatistics;
            OSE_HideUntilScanned = model.OSE_HideUntilScanned;
            OSE_ResetOrderDateOnScan = model.OSE_ResetOrderDateOnScan;
            OSE_ConsolidateOnInScan = model.OSE_ConsolidateOnInScan;
            OSE_DoNotExpectPOD = model.OSE_DoNotExpectPOD;
            OSE_NoEDIExportToTerminal = model.OSE_NoEDIExportToTerminal;
            OSE_KeepReadyForInvoicing = model.OSE_KeepReadyForInvoicing;
            OSE_KeepValidOrder = model.OSE_KeepValidOrder;
            OSE_KeepNotToBeInvoiced = model.OSE_KeepNotToBeInvoiced;
            OSE_KeepNotToBeCredited = model.OSE_KeepNotToBeCredited;
            OSE_KeepIncludeInStatistics = model.OSE_KeepIncludeInStatistics;
            OSE_KeepHideUntilScanned = model.OSE_KeepHideUntilScanned;
            OSE_KeepResetOrderDateOnScan = model.OSE_KeepResetOrderDateOnScan;
            OSE_KeepConsolidateOnInScan = model.OSE_KeepConsolidateOnInScan;
            OSE_KeepDoNotExpectPOD = model.OSE_KeepDoNotExpectPOD;
            OSE_KeepNoEDIExportToTerminal = model.OSE_KeepNoEDIExportToTerminal;
            OSE_KeepFreigtBill = model.OSE_KeepFreigtBill;
            OSE_KeepSendersRef = model.OSE_KeepSendersRef;
            OSE_KeepReceiversRef = model.OSE_KeepReceiversRef;
            OSE_KeepGoodsType = model.OSE_KeepGoodsType;
            OSE_KeepRegion = model.OSE_KeepRegion;
            OSE_KeepTrail = model.OSE_KeepTrail;
            OSE_KeepExtraId1 = model.OSE_KeepExtraId1;
            OSE_KeepExtraId2 = model.OSE_KeepExtraId2;
            OSE_KeepExtraId3 = model.OSE_KeepExtraId3;
            OSE_KeepExtraId4 = model.OSE_KeepExtraId4;
            OSE_KeepExtraId5 = model.OSE_KeepExtraId5;
            OSE_KeepOrderDateWhenCopyOrder = model.OSE_KeepOrderDateWhenCopyOrder;
            OSE_KeepCustomerReference = model.OSE_KeepCustomerReference;
            OSE_KeepOrderDate = model.OSE_KeepOrderDate;
            OSE_KeepSendersReferenceDate = model.OSE_KeepSendersReferenceDate;
            OSE_OverrideVehicleTypeWhenChangingVehicle = model.OSE_OverrideVehicleTypeWhenChangingVehicle;
            OSE_ForceManualResourcePriceIfManualPrice = model.OSE_ForceManualResourcePriceIfManualPrice;
            OSE_ShowPriceCustomerCurrency = model.OSE_ShowPriceCustomerCurrency;
            OSE_WarningVehicleExceedsCapacity = model.OSE_WarningVehicleExceedsCapacity;
            OSE_WarningMissingResource = model.OSE_WarningMissingResource;
            OSE_WarningDuplicateFreightBill = model.OSE_WarningDuplicateFreightBill;
            OSE_ResourceMandatory = model.OSE_ResourceMandatory;
            OSE_ExtraResourceMajorStop = model.OSE_ExtraResourceMajorStop;
            OSE_TrailerMajorStop = model.OSE_TrailerMajorStop;
            OSE_LoadCustomerFromReferenceCustomer = model.OSE_LoadCustomerFromReferenceCustomer;
            OSE_ExtraResourceRowsToShow = model.OSE_ExtraResourceRowsToShow;
            // The model's Name, IsDefault and IsActive map onto the differently named wrapper
            // properties here and at the end of Load.
            OSE_Name = model.Name;
            OSE_ShowCustomerCodeAddressFrom = model.OSE_ShowCustomerCodeAddressFrom;
            OSE_ShowCustomerCodeAddressTo = model.OSE_ShowCustomerCodeAddressTo;
            OSE_AskToSaveChangedPrice = model.OSE_AskToSaveChangedPrice;
            OSE_AutoFreightBillNumber = model.OSE_AutoFreightBillNumber;
            OSE_ForceNotToBeInvoicedIfZeroPrice = model.OSE_ForceNotToBeInvoicedIfZeroPrice;
            // IsDefault and IsActive on the model correspond to OSE_Default and OSE_Active on this
            // wrapper.
            OSE_Default = model.IsDefault;
            OSE_Active = model.IsActive;
        }

        /// <summary>
        /// Refreshes derived state after Load. It drops the cached form flow, re-fetches the order
        /// tabs if they were already in use, and raises notifications so bound views read both
        /// again.
        /// </summary>
        public override void PostLoadActions()
        {
            // Clearing the cached flow before raising "FormFlow" makes a listener that reads
            // FormFlow in response get a flow rebuilt from the current OFF_Id and OSE_FOS_Id,
            // rather than the old one.
            _formFlow = null;
            OnPropertyChanged("FormFlow");
            // Tabs are reloaded only when something has already read them, so a setting whose tabs
            // were never shown stays unfetched.
            if(_orderTabsLoaded)
            {
                LoadOrderTabs();
            }            
            // Raised even when no reload happened. A reader then gets the lazily loaded collection
            // on its first access.
            OnPropertyChanged("OrderTabs");
        }

        /// <summary>
        /// Computed on every read from OSE_FOC_Id_SelectPayerFrom. Null yields "", and any other
        /// value is looked up by name in Cache.FormControls under OFF_Id. The result is not cached.
        /// </summary>
        public string OSE_SelectPayerFrom
        {
            get { return (OSE_FOC_Id_SelectPayerFrom.HasValue) ? Cache.FormControls.GetName(OFF_Id, OSE_FOC_Id_SelectPayerFrom.Value) : "";}
        }

        /// <summary>
        /// Same lookup as OSE_SelectPayerFrom, but driven by OSE_FOC_Id_SelectPayerTo.
        /// </summary>
        public string OSE_SelectPayerTo
        {
            get { return (OSE_FOC_Id_SelectPayerTo.HasValue) ? Cache.FormControls.GetName(OFF_Id, OSE_FOC_Id_SelectPayerTo.Value) : ""; }
        }

        /// <summary>
        /// Name lookup driven by OSE_FOC_Id_SelectPayerAutomatic, returning "" when that id is
        /// null.
        /// </summary>
        public string OSE_SelectPayerAutomatic
        {
            get { return (OSE_FOC_Id_SelectPayerAutomatic.HasValue) ? Cache.FormControls.GetName(OFF_Id, OSE_FOC_Id_SelectPayerAutomatic.Value) : ""; }
        }

        /// <summary>
        /// Name lookup driven by OSE_FOC_Id_SelectPayerOther, returning "" when that id is null.
        /// </summary>
        public string OSE_SelectPayerOther
        {
            get { return (OSE_FOC_Id_SelectPayerOther.HasValue) ? Cache.FormControls.GetName(OFF_Id, OSE_FOC_Id_SelectPayerOther.Value) : ""; }
        }

        /// <summary>
        /// Unlike the payer names, this fetches the full control with GetSingle and reads its
        /// FOC_ControlName. It also returns "" when the id is null.
        /// </summary>
        public string OSE_CopyDelivery
        {
            get { return (OSE_FOC_Id_CopyDelivery.HasValue) ? Cache.FormControls.GetSingle(OFF_Id, OSE_FOC_Id_CopyDelivery.Value, true).FOC_ControlName : ""; }
        }

        /// <summary>
        /// Resolved on each read, not cached. Example: with OSE_PGS_Id 7 it returns
        /// GetSingle(OFF_Id, 7, true); with OSE_PGS_Id 0 it returns GetDefaultOrFirst(OFF_Id).
        /// </summary>
        public PackageSetting PackageSetting
        {
            get
            {
                if (OSE_PGS_Id != 0)
                {
                    return Cache.PackageSettings.GetSingle(OFF_Id, OSE_PGS_Id, true);    
                }
                else
                {
                    return Cache.PackageSettings.GetDefaultOrFirst(OFF_Id);    
                }
            }
        }

        /// <summary>
        /// Same 0-means-fallback rule as PackageSetting, driven by OSE_POS_Id.
        /// </summary>
        public PodSetting PodSetting
        {
            get
            {
                if (OSE_POS_Id != 0)
                {
                    return Cache.PodSettings.GetSingle(OFF_Id, OSE_POS_Id, true);
                }
                else
                {
                    return Cache.PodSettings.GetDefaultOrFirst(OFF_Id);
                }
            }
        }

        /// <summary>
        /// Same rule, driven by OSE_DGS_Id. A nonzero id asks Cache.DangerousGoodsSettings for that
        /// exact record under OFF_Id.
        /// </summary>
        public DangerousGoodsSetting DangerousGoodsSetting
        {
            get
            {
                if (OSE_DGS_Id != 0)
                {
                    return Cache.DangerousGoodsSettings.GetSingle(OFF_Id, OSE_DGS_Id, true);
                }
                else
                {
                    return Cache.DangerousGoodsSettings.GetDefaultOrFirst(OFF_Id);
                }
            }
        }

        /// <summary>
        /// Same rule, driven by OSE_PIS_Id against Cache.PriceItemSettings.
        /// </summary>
        public PriceItemSetting PriceItemSetting
        {
            get
            {
                if (OSE_PIS_Id != 0)
                {
                    return Cache.PriceItemSettings.GetSingle(OFF_Id, OSE_PIS_Id, true);
                }
                else
                {
                    return Cache.PriceItemSettings.GetDefaultOrFirst(OFF_Id);
                }
            }
        }

        /// <summary>
        /// Lazily built and then kept. Later changes to OFF_Id or OSE_FOS_Id only show up after
        /// PostLoadActions has cleared _formFlow.
        /// </summary>
        public FormFlowInfo FormFlow
        {
            get
            {
                if(_formFlow == null)
                {
                    // Assigned to the field before Load runs. A re-entrant read of FormFlow during
                    // Load would therefore return this same object instead of building a second
                    // one.
                    _formFlow = new FormFlowInfo();
                    _formFlow.Load(OFF_Id, OSE_FOS_Id);
                }
                return _formFlow;
            }
        }

        /// <summary>
        /// The first read triggers LoadOrderTabs. Later reads return the same _orderTabs instance,
        /// which PostLoadActions refreshes in place.
        /// </summary>
        public ObservableCollectionEx<OrderTab> OrderTabs
        {
            get
            {
                if (!_orderTabsLoaded)
                {
                    LoadOrderTabs();
                }
                return _orderTabs;
            }
        }

        /// <summary>
        /// Fetches every order tab for this setting's OFF_Id and OSE_Id, sorts them, and merges the
        /// result into the existing _orderTabs collection.
        /// </summary>
        private void LoadOrderTabs()
        {
            // The flag is set before the fetch. A read of OrderTabs while the tabs are being
            // fetched or merged therefore does not start a second load.
            _orderTabsLoaded = true;
            List<OrderTab> allOrderTabs = Cache.OrderTabs.GetAll(OFF_Id, OSE_Id);
            // List.Sort uses OrderTab's default comparer, so the tab order comes from how OrderTab
            // compares itself, not from anything decided here.
            allOrderTabs.Sort();

            // Merges into the existing collection rather than replacing it, because OrderTabs
            // always returns the _orderTabs instance created at construction.
            UpdateList(allOrderTabs, _orderTabs);
        }

        /// <summary>
        /// Maps an order property name to the name of the form control that edits it. It returns ""
        /// for any name not listed. The string switch is ordinal and case-sensitive, so
        /// "del_weight" does not match "DEL_Weight" and yields "".
        /// </summary>
        public static string GetTranslatedControlName(string propertyName)
        {
            // "" is the result whenever no case matches. GetFormFlow treats that value as having
            // no control.
            string controlName = "";
            switch(propertyName)
            {
                // Two property names can share one control: both "DEL_CPR_Id" and
                // "CustomerProjectName" give "cboCustomerProjects".
                case "DEL_CPR_Id":
                case "CustomerProjectName":
                    controlName = "cboCustomerProjects";
                    break;
                case "DEL_APR_Id":
                    controlName = "cboAccountingProjects";
                    break;
                // Likewise, "DEL_CRE_Id" and "CustomerReferenceName" both map to
                // "cboCustomerReferences".
                case "DEL_CRE_Id":
                case "CustomerReferenceName":                    
                    controlName = "cboCustomerReferences";
                    break;
                case "DEL_HUB_Id":                                 
                    controlName = "cboHubs";
                    break;
                case "DEL_OCT_Id":
                    controlName = "cboOrderCombinationTypes";
                    break;
                case "DEL_PLI_Id":
                    controlName = "cboPriceList";
                    break;
                case "DEL_ProjectNumber":
                    controlName = "cboProjectNumber";
                    break;
                case "DEL_REG_Id":                                 
                    controlName = "cboRegion";
                    break;
                case "DEL_PAY_Id":                                 
                    controlName = "cboSelectPayer";
                    break;
                case "DEL_PST_Id":                                 
                    controlName = "cboServiceType";
                    break;
                case "DEL_TRA_Id":
                    controlName = "cboTrail";
                    break;
                case "DEL_TRI_Id":
                    controlName = "cboTrip";
                    break;
                case "DEL_PVT_Id":                                 
                    controlName = "cboVehicleType";
                    break;
                case "DEL_AutoDispatchDirectPickup":
                    controlName = "chkDEL_AutoDispatchDirectPickup";
                    break;
                case "DEL_AutoDispatchDirectDelivery":
                    controlName = "chkDEL_AutoDispatchDirectDelivery";
                    break;
                case "DEL_Cod":
                    controlName = "chkDEL_Cod";
                    break;
                case "DEL_CollectionFreight":
                    controlName = "chkDEL_CollectionFreight";
                    break;
                case "DEL_NoAutoDispatch":
                    controlName = "chkDEL_NoAutoDispatch";
                    break;
                case "DEL_NoAutoDispatchDelivery":                                 
                    controlName = "chkDEL_NoAutoDispatchDelivery";
                    break;
                case "DEL_NoAutoDispatchPickup":
                    controlName = "chkDEL_NoAutoDispatchPickup";
                    break;
                case "DEL_ReadyForInvoicing":                                 
                    controlName = "chkDEL_ReadyForInvoicing";
                    break;
                case "DEL_ValidOrder":                                 
                    controlName = "chkDEL_ValidOrder";
                    break;
                case "DEL_ShowPriceDetails":                                 
                    controlName = "chkShowPriceDetails";
                    break;
                case "DEL_SplitTax":                                 
                    controlName = "chkSplitTax";
                    break;
                case "DEL_OrderDate":                                 
                    controlName = "dtpDEL_OrderDate";
                    break;
                // Control names cannot always be built by adding a prefix to the property name.
                // "DEL_SenderReferenceDate" maps to "dtpDEL_SendersReferenceDate", so new entries
                // must be copied from the real control name.
                case "DEL_SenderReferenceDate":                                 
                    controlName = "dtpDEL_SendersReferenceDate";
                    break;
                case "DEL_Area":                                 
                    controlName = "txtDEL_Area";
                    break;
                case "DEL_CodAmount":                                 
                    controlName = "txtDEL_CodAmount";
                    break;
                case "DEL_CodBankAccountNumber":                                 
                    controlName = "txtDEL_CodBankAccountNumber";
                    break;
                case "DEL_CodFee":                                 
                    controlName = "txtDEL_CodFee";
                    break;
                case "DEL_CodFreight":                                 
                    controlName = "txtDEL_CodFreight";
                    break;
                case "DEL_CodPaymentReference":                                 
                    controlName = "txtDEL_CodPaymentReference";
                    break;
                case "DEL_CodTax":                                 
                    controlName = "txtDEL_CodTax";
                    break;
                case "DEL_DistanceKM":                                 
                    controlName = "txtDEL_DistanceKM";
                    break;
                case "DEL_ExpectedFreights":                                 
                    controlName = "txtDEL_ExpectedFreights";
                    break;
                case "DEL_ExternalMessage":                                 
                    controlName = "txtDEL_ExternalMessage";
                    break;
                case "DEL_ExtraDimension1":                                 
                    controlName = "txtDEL_ExtraDimension1";
                    break;
                case "DEL_ExtraDimension2":                                 
                    controlName = "txtDEL_ExtraDimension2";
                    break;
                case "DEL_ExtraDimension3":                                 
                    controlName = "txtDEL_ExtraDimension3";
                    break;
                case "DEL_ExtraDimension4":                                 
                    controlName = "txtDEL_ExtraDimension4";
                    break;
                case "DEL_ExtraDimension5":                                 
                    controlName = "txtDEL_ExtraDimension5";
                    break;
                case "DEL_ExtraId1":                                 
                    controlName = "txtDEL_ExtraId1";
                    break;
                case "DEL_ExtraId2":                                 
                    controlName = "txtDEL_ExtraId2";
                    break;
                case "DEL_ExtraId3":                                 
                    controlName = "txtDEL_ExtraId3";
                    break;
                case "DEL_ExtraId4":                                 
                    controlName = "txtDEL_ExtraId4";
                    break;
                case "DEL_ExtraId5":                                 
                    controlName = "txtDEL_ExtraId5";
                    break;
                case "DEL_ExtraText":                                 
                    controlName = "txtDEL_ExtraText";
                    break;
                case "DEL_FreightBill":                                 
                    controlName = "txtDEL_FreightBill";
                    break;
                case "DEL_GoodsType":                                 
                    controlName = "txtDEL_GoodsType";
                    break;
                case "DEL_LoadMeter":                                 
                    controlName = "txtDEL_LoadMeter";
                    break;
                case "DEL_ManualDiscountFactor":                                 
                    controlName = "txtDEL_ManualDiscountFactor";
                    break;
                case "DEL_Packages":                                 
                    controlName = "txtDEL_Packages";
                    break;
                // Another irregular pair: "DEL_ReceiverReference" becomes
                // "txtDEL_ReceiversReference", and "DEL_SenderReference" below becomes
                // "txtDEL_SendersReference".
                case "DEL_ReceiverReference":                                 
                    controlName = "txtDEL_ReceiversReference";
                    break;
                case "DEL_SenderInstruction":                                 
                    controlName = "txtDEL_SenderInstruction";
                    break;
                case "DEL_SenderReference":                                 
                    controlName = "txtDEL_SendersReference";
                    break;
                case "DEL_Text":                                 
                    controlName = "txtDEL_Text";
                    break;
                case "DEL_TimeMinutes":                                 
                    controlName = "txtDEL_TimeMinutes";
                    break;
                case "DEL_Weight":                                 
                    controlName = "txtDEL_Weight";
                    break;
                case "DEL_Volume":                                 
                    controlName = "txtDEL_Volume";
                    break;
            }

            // Also reached for every unmatched name, returning the "" set at the start.
            return controlName;
        }

        /// <summary>
        /// Finds the control in this setting's form flow that edits the given order property. It
        /// returns null when the property has no mapped control name, or when no control in the
        /// flow carries that name.
        /// </summary>
        public FormUserControl GetFormFlow(string propertyName)
        {
            string controlName = GetTranslatedControlName(propertyName);
            // An unmapped name returns early, so the form flow is not built just to search for an
            // empty name.
            if(controlName == "")
            {
                return null;
            }

            // Reading FormFlow here builds and caches the flow on first use. The loop returns the
            // first control whose name matches, so any later duplicates are never returned.
            foreach(FormUserControl control in FormFlow.Controls)
            {
                // Plain string equality, ordinal and case-sensitive, so the control name in the
                // flow must match the translated name exactly.
                if(control.FOC_ControlName == controlName)
                {
                    return control;
                }
            }

            // Reached when the flow holds no control with the translated name. Callers get null,
            // the same as for an unmapped property.
            return null;
        }
    }
}
