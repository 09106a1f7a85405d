/*
 * Holds one row of order settings as a cache item. The DataRow constructor calls Load, which
 * passes straight to LoadAsSearchResult, so both ways in fill the object from the same columns.
 * Each OSE_ property is copied from the column of the same name. The base class fields OFF_Id, Id,
 * Name, IsDefault and IsActive come from OFF_Id, OSE_Id, OSE_Name, OSE_Default and OSE_Active. A
 * column is read either by a direct cast, which needs a non-null value of the exact type, or
 * through a Util helper, and the property's type shows whether a null can end up stored.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// No property checks its value, so ranges and links between settings are whatever the row or a
    /// caller supplies.
    /// </summary>
    public class OrderSetting : CacheItemModelBase
    {
        /// <summary>
        /// Read with a direct int cast, so unlike the plain int ids after it, the OSE_FOS_Id column
        /// must never be DBNull when a row is loaded.
        /// </summary>
        public int OSE_FOS_Id { get; set; }

        /// <summary>
        /// These plain int ids are read through Util.CheckForNullInteger rather than a cast.
        /// Because the property cannot hold null, a DBNull column is stored as whatever int that
        /// helper returns, not as null.
        /// </summary>
        public int OSE_PIS_Id { get; set; }
        public int OSE_PGS_Id { get; set; }
        public int OSE_POS_Id { get; set; }
        public int OSE_DGS_Id { get; set; }
        /// <summary>
        /// Nullable ids are filled through Util.CheckForNullableInteger, and the int? type lets the
        /// loaded value be null, so check HasValue before using one.
        /// </summary>
        public int? OSE_FOC_Id_SelectPayerFrom { get; set; }
        public int? OSE_FOC_Id_SelectPayerTo { get; set; }
        public int? OSE_FOC_Id_SelectPayerOther { get; set; }
        public int? OSE_FOC_Id_SelectPayerAutomatic { get; set; }
        public int? OSE_FOC_Id_CopyDelivery { get; set; }
        /// <summary>
        /// Like OSE_PIS_Id to OSE_DGS_Id, these six ids go through CheckForNullInteger into
        /// non-nullable ints.
        /// </summary>
        public int OSE_PST_Id { get; set; }
        public int OSE_REG_Id { get; set; }
        public int OSE_TRA_Id { get; set; }
        public int OSE_ADS_Id_From { get; set; }
        public int OSE_ADS_Id_To { get; set; }
        public int OSE_ADS_Id_AddressList { get; set; }
        /// <summary>
        /// Plain bool flags are unboxed with a direct cast, so each matching column must hold a
        /// non-null boolean; DBNull or any other boxed type throws InvalidCastException and stops
        /// the load. OSE_ResourceShowDirectDispatch is the exception.
        /// </summary>
        public bool OSE_ApplyRules { get; set; }
        public bool OSE_CopyPreviousCustomerCodes { get; set; }
        public bool OSE_SaveAfterAllMajorStops { get; set; }
        public bool OSE_CopySenderReferenceDateToOrderDate { get; set; }
        public bool OSE_CopyOrderDateToAddresses { get; set; }
        public bool OSE_CopySenderDateToOrderDate { get; set; }
        public bool OSE_CopyReceiverDateToOrderDate { get; set; }
        public bool OSE_SetTimeByOpeningHours { get; set; }
        public bool OSE_SetDateByNextOpeningHours { get; set; }
        /// <summary>
        /// Read by a direct int cast with no range check, so zero or negative values are stored
        /// exactly as they come from the row.
        /// </summary>
        public int OSE_SetDateByNextOpeningHoursExtraDays { get; set; }
        public bool OSE_SaveNewAddressesOnSave { get; set; }
        public bool OSE_SearchOnFreightBillNumber { get; set; }
        public bool OSE_SearchOnSenderReference { get; set; }
        public bool OSE_SearchOnReceiverReference { get; set; }
        public bool OSE_SearchOnLoadSingleResult { get; set; }
        public bool OSE_ValidateOnCalculatedWeight { get; set; }
        public bool OSE_AddressSearch { get; set; }
        public bool OSE_AddressHistorySearch { get; set; }
        public bool OSE_AddressSkipCustomerCode { get; set; }
        public bool OSE_CalculateResourcePrices { get; set; }
        public bool OSE_ResourceShowSecondary { get; set; }
        public bool OSE_ResourceShowTrailer { get; set; }
        /// <summary>
        /// Declared as a plain bool like its neighbours but loaded through Util.CheckForNullBool,
        /// so this is the one plain bool flag whose DBNull column never reaches a direct cast.
        /// </summary>
        public bool OSE_ResourceShowDirectDispatch { get; set; }
        public bool OSE_ResourceShowShipmentPercentage { get; set; }
        public bool OSE_ResourceShowCreditingUnitPercentage { get; set; }
        public bool OSE_ResourceShowCreditingUnitResource { get; set; }
        public bool OSE_ResourceMajorStopSecondary { get; set; }
        public bool OSE_ResourceMajorStopShipmentPercentage { get; set; }
        public bool OSE_ResourceMajorStopCreditingUnitPercentage { get; set; }
        public bool OSE_ResourceMajorStopCreditingUnitResource { get; set; }
        public bool OSE_DeleteResourceWhenCopyOrder { get; set; }
        public bool OSE_CopyResourceToCreditUnits { get; set; }
        public bool OSE_EditCustomerReference { get; set; }
        public bool OSE_EditCustomerProject { get; set; }
        public bool OSE_QuestionWhenChangingTimes { get; set; }
        public bool OSE_PropagateTimeChanges { get; set; }
        public bool OSE_LoadCustomerAsSender { get; set; }
        public bool OSE_LoadCustomerProjectAsSender { get; set; }
        public bool OSE_ApplyDefaultRegionToOrderPageFilter { get; set; }
        /// <summary>
        /// From here through OSE_KeepExtraId5 the flags are bool? loaded through
        /// Util.CheckForNullableBool, so each can be true, false or null. Test them with == true or
        /// GetValueOrDefault rather than casting to bool.
        /// </summary>
        public bool? OSE_ValidOrder { get; set; }
        public bool? OSE_ReadyForInvoicing { get; set; }
        public bool? OSE_NotToBeInvoiced { get; set; }
        public bool? OSE_NotToBeCredited { get; set; }
        public bool? OSE_IncludeInStatistics { get; set; }
        public bool? OSE_HideUntilScanned { get; set; }
        public bool? OSE_ResetOrderDateOnScan { get; set; }
        public bool? OSE_ConsolidateOnInScan { get; set; }
        public bool? OSE_DoNotExpectPOD { get; set; }
        public bool? OSE_NoEDIExportToTerminal { get; set; }
        public bool? OSE_KeepReadyForInvoicing { get; set; }
        public bool? OSE_KeepValidOrder { get; set; }
        public bool? OSE_KeepNotToBeInvoiced { get; set; }
        public bool? OSE_KeepNotToBeCredited { get; set; }
        public bool? OSE_KeepIncludeInStatistics { get; set; }
        public bool? OSE_KeepHideUntilScanned { get; set; }
        public bool? OSE_KeepResetOrderDateOnScan { get; set; }
        public bool? OSE_KeepConsolidateOnInScan { get; set; }
        public bool? OSE_KeepDoNotExpectPOD { get; set; }
        public bool? OSE_KeepNoEDIExportToTerminal { get; set; }
        /// <summary>
        /// The property name must match the column key OSE_KeepFreigtBill character for character;
        /// changing the spelling on one side only makes the DataRow indexer throw ArgumentException
        /// on load.
        /// </summary>
        public bool? OSE_KeepFreigtBill { get; set; }
        public bool? OSE_KeepSendersRef { get; set; }
        public bool? OSE_KeepReceiversRef { get; set; }
        public bool? OSE_KeepGoodsType { get; set; }
        public bool? OSE_KeepRegion { get; set; }
        public bool? OSE_KeepTrail { get; set; }
        public bool? OSE_KeepExtraId1 { get; set; }
        public bool? OSE_KeepExtraId2 { get; set; }
        public bool? OSE_KeepExtraId3 { get; set; }
        public bool? OSE_KeepExtraId4 { get; set; }
        public bool? OSE_KeepExtraId5 { get; set; }
        /// <summary>
        /// Non-nullable flags again, each read with a direct bool cast that needs a non-null
        /// column.
        /// </summary>
        public bool OSE_KeepOrderDateWhenCopyOrder { get; set; }
        public bool OSE_KeepCustomerReference { get; set; }
        public bool OSE_KeepOrderDate { get; set; }
        public bool OSE_KeepSendersReferenceDate { get; set; }
        public bool OSE_OverrideVehicleTypeWhenChangingVehicle { get; set; }
        public bool OSE_ForceManualResourcePriceIfManualPrice { get; set; }
        public bool OSE_ShowPriceCustomerCurrency { get; set; }
        public bool OSE_WarningVehicleExceedsCapacity { get; set; }
        public bool OSE_WarningMissingResource { get; set; }
        public bool OSE_WarningDuplicateFreightBill { get; set; }
        public bool OSE_ResourceMandatory { get; set; }
        public bool OSE_ExtraResourceMajorStop { get; set; }
        public bool OSE_TrailerMajorStop { get; set; }
        public bool OSE_LoadCustomerFromReferenceCustomer { get; set; }
        /// <summary>
        /// Row count read by a direct int cast, with no bounds check on the stored value.
        /// </summary>
        public int OSE_ExtraResourceRowsToShow { get; set; }
        public bool OSE_ShowCustomerCodeAddressFrom { get; set; }
        public bool OSE_ShowCustomerCodeAddressTo { get; set; }
        public bool OSE_AskToSaveChangedPrice { get; set; }
        public bool OSE_AutoFreightBillNumber { get; set; }
        public bool OSE_ForceNotToBeInvoicedIfZeroPrice { get; set; }

        /// <summary>
        /// Leaves the properties declared here at their defaults (0, false or null) for callers
        /// that fill them by hand.
        /// </summary>
        public OrderSetting()
        {
        }

        /// <summary>
        /// Fills the object from a DataRow at construction. A missing column or a failed cast
        /// propagates out of the constructor, so the caller gets an exception instead of an
        /// instance.
        /// </summary>
        public OrderSetting(DataRow dr)
        {
            Load(dr);
        }


        /// <summary>
        /// Copies every column into its property in one pass, with no try/catch. The row must carry
        /// all the columns named here, OFF_Id included, or DataRow's indexer throws
        /// ArgumentException. Example: a row with OSE_PGS_Id = 3 and OSE_ApplyRules = true gives
        /// OSE_PGS_Id 3 and OSE_ApplyRules true; the same row with OSE_ApplyRules = DBNull throws
        /// at that assignment.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            // Assignments run in order. If a later cast throws, OFF_Id, Id and every property
            // already assigned hold the new row's values, while the rest keep what they had
            // before.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["OSE_Id"];
            // The only id in this block cast directly, so DBNull here throws.
            OSE_FOS_Id = (int)dr["OSE_FOS_Id"];
            OSE_PIS_Id = Util.CheckForNullInteger(dr["OSE_PIS_Id"]);
            OSE_PGS_Id = Util.CheckForNullInteger(dr["OSE_PGS_Id"]);
            OSE_POS_Id = Util.CheckForNullInteger(dr["OSE_POS_Id"]);
            OSE_DGS_Id = Util.CheckForNullInteger(dr["OSE_DGS_Id"]);
            // The int? targets let the helper's result for these five columns be null.
            OSE_FOC_Id_SelectPayerFrom = Util.CheckForNullableInteger(dr["OSE_FOC_Id_SelectPayerFrom"]);
            OSE_FOC_Id_SelectPayerTo = Util.CheckForNullableInteger(dr["OSE_FOC_Id_SelectPayerTo"]);
            OSE_FOC_Id_SelectPayerOther = Util.CheckForNullableInteger(dr["OSE_FOC_Id_SelectPayerOther"]);
            OSE_FOC_Id_SelectPayerAutomatic = Util.CheckForNullableInteger(dr["OSE_FOC_Id_SelectPayerAutomatic"]);
            OSE_FOC_Id_CopyDelivery = Util.CheckForNullableInteger(dr["OSE_FOC_Id_CopyDelivery"]);
            OSE_PST_Id = Util.CheckForNullInteger(dr["OSE_PST_Id"]);
            OSE_REG_Id = Util.CheckForNullInteger(dr["OSE_REG_Id"]);
            OSE_TRA_Id = Util.CheckForNullInteger(dr["OSE_TRA_Id"]);
            OSE_ADS_Id_From = Util.CheckForNullInteger(dr["OSE_ADS_Id_From"]);
            OSE_ADS_Id_To = Util.CheckForNullInteger(dr["OSE_ADS_Id_To"]);
            OSE_ADS_Id_AddressList = Util.CheckForNullInteger(dr["OSE_ADS_Id_AddressList"]);
            OSE_ApplyRules = (bool)dr["OSE_ApplyRules"];
            OSE_CopyPreviousCustomerCodes = (bool)dr["OSE_CopyPreviousCustomerCodes"];
            OSE_SaveAfterAllMajorStops = (bool)dr["OSE_SaveAfterAllMajorStops"];
            OSE_CopySenderReferenceDateToOrderDate = (bool)dr["OSE_CopySenderReferenceDateToOrderDate"];
            OSE_CopyOrderDateToAddresses = (bool)dr["OSE_CopyOrderDateToAddresses"];
            OSE_CopySenderDateToOrderDate = (bool)dr["OSE_CopySenderDateToOrderDate"];
            OSE_CopyReceiverDateToOrderDate = (bool)dr["OSE_CopyReceiverDateToOrderDate"];
            OSE_SetTimeByOpeningHours = (bool)dr["OSE_SetTimeByOpeningHours"];
            OSE_SetDateByNextOpeningHours = (bool)dr["OSE_SetDateByNextOpeningHours"];
            // Unboxing needs the value to be exactly Int32. A bigint or smallint column would
            // throw InvalidCastException even when it holds a valid number.
            OSE_SetDateByNextOpeningHoursExtraDays = (int)dr["OSE_SetDateByNextOpeningHoursExtraDays"];
            OSE_SaveNewAddressesOnSave = (bool)dr["OSE_SaveNewAddressesOnSave"];
            OSE_SearchOnFreightBillNumber = (bool)dr["OSE_SearchOnFreightBillNumber"];
            OSE_SearchOnSenderReference = (bool)dr["OSE_SearchOnSenderReference"];
            OSE_SearchOnReceiverReference = (bool)dr["OSE_SearchOnReceiverReference"];
            OSE_SearchOnLoadSingleResult = (bool)dr["OSE_SearchOnLoadSingleResult"];
            OSE_ValidateOnCalculatedWeight = (bool)dr["OSE_ValidateOnCalculatedWeight"];
            OSE_AddressSearch = (bool)dr["OSE_AddressSearch"];
            OSE_AddressHistorySearch = (bool)dr["OSE_AddressHistorySearch"];
            OSE_AddressSkipCustomerCode = (bool)dr["OSE_AddressSkipCustomerCode"];
            OSE_CalculateResourcePrices = (bool)dr["OSE_CalculateResourcePrices"];
            OSE_ResourceShowSecondary = (bool)dr["OSE_ResourceShowSecondary"];
            OSE_ResourceShowTrailer = (bool)dr["OSE_ResourceShowTrailer"];
            // The only plain bool in the method read through a helper instead of a cast, so a
            // DBNull here does not hit the direct cast that would throw.
            OSE_ResourceShowDirectDispatch = Util.CheckForNullBool(dr["OSE_ResourceShowDirectDispatch"]);
            OSE_ResourceShowShipmentPercentage = (bool)dr["OSE_ResourceShowShipmentPercentage"];
            OSE_ResourceShowCreditingUnitPercentage = (bool)dr["OSE_ResourceShowCreditingUnitPercentage"];
            OSE_ResourceShowCreditingUnitResource = (bool)dr["OSE_ResourceShowCreditingUnitResource"];
            OSE_ResourceMajorStopSecondary = (bool)dr["OSE_ResourceMajorStopSecondary"];
            OSE_ResourceMajorStopShipmentPercentage = (bool)dr["OSE_ResourceMajorStopShipmentPercentage"];
            OSE_ResourceMajorStopCreditingUnitPercentage = (bool)dr["OSE_ResourceMajorStopCreditingUnitPercentage"];
            OSE_ResourceMajorStopCreditingUnitResource = (bool)dr["OSE_ResourceMajorStopCreditingUnitResource"];
            OSE_DeleteResourceWhenCopyOrder = (bool)dr["OSE_DeleteResourceWhenCopyOrder"];
            OSE_CopyResourceToCreditUnits = (bool)dr["OSE_CopyResourceToCreditUnits"];
            OSE_EditCustomerReference = (bool)dr["OSE_EditCustomerReference"];
            OSE_EditCustomerProject = (bool)dr["OSE_EditCustomerProject"];
            OSE_QuestionWhenChangingTimes = (bool)dr["OSE_QuestionWhenChangingTimes"];
            OSE_PropagateTimeChanges = (bool)dr["OSE_PropagateTimeChanges"];
            OSE_LoadCustomerAsSender = (bool)dr["OSE_LoadCustomerAsSender"];
            OSE_LoadCustomerProjectAsSender = (bool)dr["OSE_LoadCustomerProjectAsSender"];
            OSE_ApplyDefaultRegionToOrderPageFilter = (bool)dr["OSE_ApplyDefaultRegionToOrderPageFilter"];
            // Each of these assignments targets a bool? property, so the helper's result may be
            // null, and nothing here replaces it with a default.
            OSE_ValidOrder = Util.CheckForNullableBool(dr["OSE_ValidOrder"]);
            OSE_ReadyForInvoicing = Util.CheckForNullableBool(dr["OSE_ReadyForInvoicing"]);
            OSE_NotToBeInvoiced = Util.CheckForNullableBool(dr["OSE_NotToBeInvoiced"]);
            OSE_NotToBeCredited = Util.CheckForNullableBool(dr["OSE_NotToBeCredited"]);
            OSE_IncludeInStatistics = Util.CheckForNullableBool(dr["OSE_IncludeInStatistics"]);
            OSE_HideUntilScanned = Util.CheckForNullableBool(dr["OSE_HideUntilScanned"]);
            OSE_ResetOrderDateOnScan = Util.CheckForNullableBool(dr["OSE_ResetOrderDateOnScan"]);
            OSE_ConsolidateOnInScan = Util.CheckForNullableBool(dr["OSE_ConsolidateOnInScan"]);
            OSE_DoNotExpectPOD = Util.CheckForNullableBool(dr["OSE_DoNotExpectPOD"]);
            OSE_NoEDIExportToTerminal = Util.CheckForNullableBool(dr["OSE_NoEDIExportToTerminal"]);
            OSE_KeepReadyForInvoicing = Util.CheckForNullableBool(dr["OSE_KeepReadyForInvoicing"]);
            OSE_KeepValidOrder = Util.CheckForNullableBool(dr["OSE_KeepValidOrder"]);
            OSE_KeepNotToBeInvoiced = Util.CheckForNullableBool(dr["OSE_KeepNotToBeInvoiced"]);
            OSE_KeepNotToBeCredited = Util.CheckForNullableBool(dr["OSE_KeepNotToBeCredited"]);
            OSE_KeepIncludeInStatistics = Util.CheckForNullableBool(dr["OSE_KeepIncludeInStatistics"]);
            OSE_KeepHideUntilScanned = Util.CheckForNullableBool(dr["OSE_KeepHideUntilScanned"]);
            OSE_KeepResetOrderDateOnScan = Util.CheckForNullableBool(dr["OSE_KeepResetOrderDateOnScan"]);
            OSE_KeepConsolidateOnInScan = Util.CheckForNullableBool(dr["OSE_KeepConsolidateOnInScan"]);
            OSE_KeepDoNotExpectPOD = Util.CheckForNullableBool(dr["OSE_KeepDoNotExpectPOD"]);
            OSE_KeepNoEDIExportToTerminal = Util.CheckForNullableBool(dr["OSE_KeepNoEDIExportToTerminal"]);
            OSE_KeepFreigtBill = Util.CheckForNullableBool(dr["OSE_KeepFreigtBill"]);
            OSE_KeepSendersRef = Util.CheckForNullableBool(dr["OSE_KeepSendersRef"]);
            OSE_KeepReceiversRef = Util.CheckForNullableBool(dr["OSE_KeepReceiversRef"]);
            OSE_KeepGoodsType = Util.CheckForNullableBool(dr["OSE_KeepGoodsType"]);
            OSE_KeepRegion = Util.CheckForNullableBool(dr["OSE_KeepRegion"]);
            OSE_KeepTrail = Util.CheckForNullableBool(dr["OSE_KeepTrail"]);
            OSE_KeepExtraId1 = Util.CheckForNullableBool(dr["OSE_KeepExtraId1"]);
            OSE_KeepExtraId2 = Util.CheckForNullableBool(dr["OSE_KeepExtraId2"]);
            OSE_KeepExtraId3 = Util.CheckForNullableBool(dr["OSE_KeepExtraId3"]);
            OSE_KeepExtraId4 = Util.CheckForNullableBool(dr["OSE_KeepExtraId4"]);
            OSE_KeepExtraId5 = Util.CheckForNullableBool(dr["OSE_KeepExtraId5"]);
            // Direct bool casts resume, so these columns must be non-null booleans.
            OSE_KeepOrderDateWhenCopyOrder = (bool)dr["OSE_KeepOrderDateWhenCopyOrder"];
            OSE_KeepCustomerReference = (bool)dr["OSE_KeepCustomerReference"];
            OSE_KeepOrderDate = (bool)dr["OSE_KeepOrderDate"];
            OSE_KeepSendersReferenceDate = (bool)dr["OSE_KeepSendersReferenceDate"];
            OSE_OverrideVehicleTypeWhenChangingVehicle = (bool)dr["OSE_OverrideVehicleTypeWhenChangingVehicle"];
            OSE_ForceManualResourcePriceIfManualPrice = (bool)dr["OSE_ForceManualResourcePriceIfManualPrice"];
            OSE_ShowPriceCustomerCurrency = (bool)dr["OSE_ShowPriceCustomerCurrency"];
            OSE_WarningVehicleExceedsCapacity = (bool)dr["OSE_WarningVehicleExceedsCapacity"];
            OSE_WarningMissingResource = (bool)dr["OSE_WarningMissingResource"];
            OSE_WarningDuplicateFreightBill = (bool)dr["OSE_WarningDuplicateFreightBill"];
            OSE_ResourceMandatory = (bool)dr["OSE_ResourceMandatory"];
            OSE_ExtraResourceMajorStop = (bool)dr["OSE_ExtraResourceMajorStop"];
            OSE_TrailerMajorStop = (bool)dr["OSE_TrailerMajorStop"];
            OSE_LoadCustomerFromReferenceCustomer = (bool)dr["OSE_LoadCustomerFromReferenceCustomer"];
            OSE_ExtraResourceRowsToShow = (int)dr["OSE_ExtraResourceRowsToShow"];
            // Name comes from OSE_Name through a string cast, which throws on DBNull, so an order
            // setting row needs a name; an empty string still passes.
            Name = (string)dr["OSE_Name"];
            OSE_ShowCustomerCodeAddressFrom = (bool)dr["OSE_ShowCustomerCodeAddressFrom"];
            OSE_ShowCustomerCodeAddressTo = (bool)dr["OSE_ShowCustomerCodeAddressTo"];
            OSE_AskToSaveChangedPrice = (bool)dr["OSE_AskToSaveChangedPrice"];
            OSE_AutoFreightBillNumber = (bool)dr["OSE_AutoFreightBillNumber"];
            OSE_ForceNotToBeInvoicedIfZeroPrice = (bool)dr["OSE_ForceNotToBeInvoicedIfZeroPrice"];
            // IsDefault and IsActive are unboxed directly from OSE_Default and OSE_Active and must
            // be non-null.
            IsDefault = (bool)dr["OSE_Default"];
            IsActive = (bool)dr["OSE_Active"];
        }

        /// <summary>
        /// Passes the row unchanged to LoadAsSearchResult, so a full load and a search-result load
        /// read exactly the same columns; the DataRow constructor also comes through here.
        /// </summary>
        public void Load(System.Data.DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
