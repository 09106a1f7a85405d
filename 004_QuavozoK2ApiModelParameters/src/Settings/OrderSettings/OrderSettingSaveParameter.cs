/*
 * Gathers the OSE_ values for one save call into a flat bag of settable properties: OFF_Id is
 * required, OSE_Id is optional, and reference ids, flags, counts and text follow. Nothing here
 * validates or links the values. Any property left unassigned keeps its type default, so ints read
 * 0, plain bools false, and nullable bools and strings null. Because int and bool have no absent
 * state, a skipped field looks the same as an explicit 0 or false, except in the bool? group.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSaveParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion

        #region optional
		/// <summary>
		/// OSE_Id reads 0 when never assigned; any meaning given to 0 belongs to the code that
		/// reads this object.
		/// </summary>
		public int OSE_Id { get; set; }
        #endregion

		/// <summary>
		/// The *_Id ints from here, named by their prefixes, are independent plain ints that each
		/// read 0 when unset.
		/// </summary>
		public int OSE_PIS_Id { get; set; }
		public int OSE_PGS_Id { get; set; }
		public int OSE_POS_Id { get; set; }
		public int OSE_DGS_Id { get; set; }
		public int OSE_FOC_Id_SelectPayerFrom { get; set; }
		public int OSE_FOC_Id_SelectPayerTo { get; set; }
		public int OSE_FOC_Id_SelectPayerOther { get; set; }
		public int OSE_FOC_Id_SelectPayerAutomatic { get; set; }
		public int OSE_FOC_Id_CopyDelivery { get; set; }
		public int OSE_PST_Id { get; set; }
		public int OSE_REG_Id { get; set; }
		public int OSE_TRA_Id { get; set; }
		public int OSE_ADS_Id_From { get; set; }
		public int OSE_ADS_Id_To { get; set; }
		public int OSE_ADS_Id_AddressList { get; set; }
		/// <summary>
		/// These flags are plain bools, so each one is false until it is set.
		/// </summary>
		public bool OSE_ApplyRules { get; set; }
		public bool OSE_CopyPreviousCustomerCodes { get; set; }
		public bool OSE_SaveAfterAllMajorStops { get; set; }
		public bool OSE_KeepSendersReferenceDate { get; set; }
		public bool OSE_KeepOrderDate { get; set; }
		public bool OSE_CopySenderReferenceDateToOrderDate { get; set; }
		public bool OSE_CopyOrderDateToAddresses { get; set; }
		public bool OSE_CopySenderDateToOrderDate { get; set; }
		public bool OSE_CopyReceiverDateToOrderDate { get; set; }
		public bool OSE_SetTimeByOpeningHours { get; set; }
		public bool OSE_SetDateByNextOpeningHours { get; set; }
		/// <summary>
		/// This int is paired by name with OSE_SetDateByNextOpeningHours above; it reads 0 when
		/// unset, and this class places no bound on its value.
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
		public bool OSE_DeleteResourceWhenCopyOrder { get; set; }
		public bool OSE_ResourceShowSecondary { get; set; }
		public bool OSE_ResourceShowTrailer { get; set; }
		public bool OSE_ResourceShowDirectDispatch { get; set; }
		public bool OSE_ResourceShowShipmentPercentage { get; set; }
		public bool OSE_ResourceShowCreditingUnitPercentage { get; set; }
		public bool OSE_ResourceShowCreditingUnitResource { get; set; }
		public bool OSE_ResourceMajorStopSecondary { get; set; }
		public bool OSE_ResourceMajorStopShipmentPercentage { get; set; }
		public bool OSE_ResourceMajorStopCreditingUnitPercentage { get; set; }
		public bool OSE_ResourceMajorStopCreditingUnitResource { get; set; }
		public bool OSE_CopyResourceToCreditUnits { get; set; }
		public bool OSE_EditCustomerReference { get; set; }
		public bool OSE_EditCustomerProject { get; set; }
		public bool OSE_QuestionWhenChangingTimes { get; set; }
		public bool OSE_PropagateTimeChanges { get; set; }
		public bool OSE_LoadCustomerAsSender { get; set; }
		public bool OSE_LoadCustomerProjectAsSender { get; set; }
		public bool OSE_KeepCustomerReference { get; set; }
		/// <summary>
		/// From here the flags are bool? and have three states: null when unassigned, or true or
		/// false when set. For example, OSE_ValidOrder = null is distinct from OSE_ValidOrder =
		/// false.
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
		/// <summary>
		/// These ten OSE_Keep* flags match the ten nullable flags just above, name for name and in
		/// the same order, from OSE_KeepValidOrder with OSE_ValidOrder through
		/// OSE_KeepNoEDIExportToTerminal with OSE_NoEDIExportToTerminal.
		/// </summary>
		public bool? OSE_KeepValidOrder { get; set; }
		public bool? OSE_KeepReadyForInvoicing { get; set; }
		public bool? OSE_KeepNotToBeInvoiced { get; set; }
		public bool? OSE_KeepNotToBeCredited { get; set; }
		public bool? OSE_KeepIncludeInStatistics { get; set; }
		public bool? OSE_KeepHideUntilScanned { get; set; }
		public bool? OSE_KeepResetOrderDateOnScan { get; set; }
		public bool? OSE_KeepConsolidateOnInScan { get; set; }
		public bool? OSE_KeepDoNotExpectPOD { get; set; }
		public bool? OSE_KeepNoEDIExportToTerminal { get; set; }
		/// <summary>
		/// The remaining nullable OSE_Keep* flags have no matching flag in this class, and each one
		/// stays null until it is set.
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
		/// The flags return to plain bools here, so each is false unless assigned.
		/// </summary>
		public bool OSE_KeepOrderDateWhenCopyOrder { get; set; }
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
		/// This row count is an int, so it reads 0 when unset.
		/// </summary>
		public int OSE_ExtraResourceRowsToShow { get; set; }
		public bool OSE_ShowCustomerCodeAddressFrom { get; set; }
		public bool OSE_ShowCustomerCodeAddressTo { get; set; }
		public bool OSE_AskToSaveChangedPrice { get; set; }
		public bool OSE_AutoFreightBillNumber { get; set; }
		public bool OSE_ForceNotToBeInvoicedIfZeroPrice { get; set; }
		public bool OSE_ApplyDefaultRegionToOrderPageFilter { get; set; }
		/// <summary>
		/// The name and description are strings that stay null, not empty, when never assigned.
		/// </summary>
		public string OSE_Name { get; set; }
		public string OSE_Descr { get; set; }
		
    }
}
