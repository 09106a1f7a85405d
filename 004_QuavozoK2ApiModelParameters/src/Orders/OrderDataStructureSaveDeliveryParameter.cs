/*
 * A flat container for the values of one DEL record, plus four extra members at the end. The
 * values fall into groups: int _Id values, flags, free text, nullable measurements that appear in
 * entered, Calculated and Weight forms, DEL_Cod values, external credit data and a run of
 * ManualChange flags. It has no logic. The implicit parameterless constructor and public setters
 * let a caller fill it member by member. Anything left unset takes its type default: 0 for int and
 * decimal, false for bool, null for string and every Nullable, and DateTime.MinValue for DateTime.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryParameter
	{
        /// <summary>
        /// OFF_Id sits outside the DEL_ prefix, as it does in every other parameter class of this
        /// namespace.
        /// </summary>
        public int OFF_Id { get; set; }
		
		public int DEL_Id { get; set; }
		
		public int DEL_DCT_Id { get; set; }
		
		public int DEL_DIS_Id { get; set; }
		
		/// <summary>
		/// The four DEL_DEL_Id_* members are further int _Id values carrying the class's own DEL
		/// prefix, each with a different suffix; like all plain ints here they read 0 when not set.
		/// </summary>
		public int DEL_DEL_Id_CollectionFreight { get; set; }
		
		public int DEL_DEL_Id_CopyReferer { get; set; }
		
		public int DEL_DEL_Id_Combination { get; set; }
		
		public int DEL_DEL_Id_SpawnParent { get; set; }
		
		public int DEL_PLI_Id { get; set; }
		
		public int DEL_PST_Id { get; set; }
		
		public int DEL_PVT_Id { get; set; }
		
		public int DEL_PCO_Id { get; set; }
		
		public int DEL_TAX_Id { get; set; }
		
		public int DEL_PAY_Id { get; set; }
		
		public int DEL_REG_Id { get; set; }
		
		public int DEL_TRA_Id { get; set; }
		
		public int DEL_MAS_Id { get; set; }
		
		public int DEL_CNT_Id { get; set; }
		
		public int DEL_CUS_Id { get; set; }
		
		public int DEL_CUS_Id_Reference { get; set; }
		
		public int DEL_CUS_Id_EdiImport { get; set; }
		
		public int DEL_CRE_Id { get; set; }
		
		public int DEL_CPR_Id { get; set; }
		
		public int DEL_APR_Id { get; set; }
		
		public int DEL_OSC_Id { get; set; }
		
		/// <summary>
		/// Start and end are separate ADR ints; nothing here ties them together, so they may hold
		/// the same value.
		/// </summary>
		public int DEL_ADR_Id_Start { get; set; }
		
		public int DEL_ADR_Id_End { get; set; }
		
		public int DEL_HUB_Id_CollectionFreight { get; set; }
		
		public int DEL_OCT_Id { get; set; }
		
		public int DEL_EDT_Id_EdiImport { get; set; }
		
		public int DEL_TFR_Id { get; set; }
		
		public int DEL_QUS_Id { get; set; }
		
		/// <summary>
		/// DEL_NOS_Id is the only _Id member in this class declared Nullable&lt;int&gt;, so it
		/// alone can be null rather than 0.
		/// </summary>
		public Nullable<int> DEL_NOS_Id { get; set; }
		
		/// <summary>
		/// DEL_OrderDate is a plain DateTime and reads DateTime.MinValue if unset;
		/// DEL_SenderReferenceDate and every other date in this class are nullable.
		/// </summary>
		public System.DateTime DEL_OrderDate { get; set; }
		
		public Nullable<System.DateTime> DEL_SenderReferenceDate { get; set; }
		
		public bool DEL_CollectionFreight { get; set; }
		
		/// <summary>
		/// An int count placed among the flags; it defaults to 0.
		/// </summary>
		public int DEL_ExpectedFreights { get; set; }

        public bool DEL_CombinationOrder { get; set; }
		
		public bool DEL_CreditConsignment { get; set; }
		
		public bool DEL_ItemPricing { get; set; }
		
		public bool DEL_ValidOrder { get; set; }
		
		public bool DEL_ReadyForInvoicing { get; set; }
		
		public bool DEL_NotToBeInvoiced { get; set; }
		
		public bool DEL_NotToBeCredited { get; set; }
		
		/// <summary>
		/// Unlike its neighbours, this flag is Nullable&lt;bool&gt;, giving three states (true,
		/// false or null), while its partner DEL_IncludeInStatisticsManualChange is a plain bool.
		/// </summary>
		public Nullable<bool> DEL_IncludeInStatistics { get; set; }
		
		public bool DEL_HideUntilScanned { get; set; }
		
		public bool DEL_ExcludeFromTimeFailure { get; set; }
		
		public bool DEL_DirectInvoice { get; set; }
		
		public bool DEL_SplitTax { get; set; }
		
		public bool DEL_ShowPriceDetails { get; set; }
		
		public bool DEL_ResetOrderDateOnFirstScan { get; set; }
		
		public bool DEL_ConsolidateOnInscan { get; set; }
		
		public bool DEL_DoNotExpectPod { get; set; }
		
		public bool DEL_NoFuelExtra { get; set; }
		
		public bool DEL_NoCurrencyExtra { get; set; }
		
		public bool DEL_NoAutoDispatch { get; set; }
		
		public bool DEL_NoAutoDispatchPickup { get; set; }
		
		public bool DEL_NoAutoDispatchDelivery { get; set; }
		
		public bool DEL_AutoDispatchDirectPickup { get; set; }
		
		public bool DEL_AutoDispatchDirectDelivery { get; set; }
		
		public bool DEL_NoSpawn { get; set; }
		
		/// <summary>
		/// DEL_ScheduledTemplate is a plain flag while DEL_ScheduledDate may be null, so the flag
		/// can be true with no date set.
		/// </summary>
		public bool DEL_ScheduledTemplate { get; set; }
		
		public Nullable<System.DateTime> DEL_ScheduledDate { get; set; }
		
		/// <summary>
		/// Free-text members stay null unless assigned; no length or format is enforced here.
		/// </summary>
		public string DEL_ProjectNumber { get; set; }
		
		public string DEL_GoodsType { get; set; }
		
		public string DEL_Text { get; set; }
		
		public string DEL_ExtraText { get; set; }
		
		public string DEL_SenderInstruction { get; set; }
		
		public string DEL_ExternalMessage { get; set; }
		
		/// <summary>
		/// DEL_ManualPrice and DEL_ManualDiscountFactor are nullable, so an absent value is null,
		/// whereas DEL_OffTimeFactor is a plain decimal that reads 0 when unset.
		/// </summary>
		public Nullable<decimal> DEL_ManualPrice { get; set; }
		
		public Nullable<decimal> DEL_ManualDiscountFactor { get; set; }
		
		public decimal DEL_OffTimeFactor { get; set; }
		
		/// <summary>
		/// The entered measurements are volume, area, load meter, length, width, weight, five extra
		/// dimensions and a package count; each is nullable, so an unmeasured value stays null.
		/// </summary>
		public Nullable<decimal> DEL_Volume { get; set; }
		
		public Nullable<decimal> DEL_Area { get; set; }
		
		public Nullable<decimal> DEL_LoadMeter { get; set; }
		
		public Nullable<decimal> DEL_Length { get; set; }
		
		public Nullable<decimal> DEL_Width { get; set; }
		
		public Nullable<decimal> DEL_Weight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension1 { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension2 { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension3 { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension4 { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension5 { get; set; }
		
		/// <summary>
		/// DEL_Packages is decimal? while DEL_CalculatedPackages is int?, so moving a value from
		/// the first to the second needs an explicit cast, which drops any fraction.
		/// </summary>
		public Nullable<decimal> DEL_Packages { get; set; }
		
		/// <summary>
		/// The Calculated* members mirror the entered measurements one for one, keeping both forms
		/// side by side; the length counterpart is named DEL_CalcualtedLength, so look it up by
		/// that exact name.
		/// </summary>
		public Nullable<decimal> DEL_CalculatedVolume { get; set; }
		
		public Nullable<decimal> DEL_CalculatedArea { get; set; }
		
		public Nullable<decimal> DEL_CalculatedLoadMeter { get; set; }
		
		public Nullable<decimal> DEL_CalcualtedLength { get; set; }
		
		public Nullable<decimal> DEL_CalculatedWidth { get; set; }
		
		public Nullable<decimal> DEL_CalculatedWeight { get; set; }
		
		public Nullable<decimal> DEL_CalculatedExtraDimension1 { get; set; }
		
		public Nullable<decimal> DEL_CalculatedExtraDimension2 { get; set; }
		
		public Nullable<decimal> DEL_CalculatedExtraDimension3 { get; set; }
		
		public Nullable<decimal> DEL_CalculatedExtraDimension4 { get; set; }
		
		public Nullable<decimal> DEL_CalculatedExtraDimension5 { get; set; }
		
		public Nullable<int> DEL_CalculatedPackages { get; set; }
		
		/// <summary>
		/// The *Weight members give one nullable decimal for volume, area, load meter, length and
		/// each extra dimension, plus DEL_PricingWeight; there is none for width or packages.
		/// </summary>
		public Nullable<decimal> DEL_VolumeWeight { get; set; }
		
		public Nullable<decimal> DEL_AreaWeight { get; set; }
		
		public Nullable<decimal> DEL_LoadMeterWeight { get; set; }
		
		public Nullable<decimal> DEL_LengthWeight { get; set; }
		
		public Nullable<decimal> DEL_PricingWeight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension1Weight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension2Weight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension3Weight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension4Weight { get; set; }
		
		public Nullable<decimal> DEL_ExtraDimension5Weight { get; set; }
		
		/// <summary>
		/// Time and distance each come as an entered and a Calculated nullable pair, in minutes and
		/// kilometres per their names.
		/// </summary>
		public Nullable<decimal> DEL_TimeMinutes { get; set; }
		
		public Nullable<decimal> DEL_CalculatedTimeMinutes { get; set; }
		
		public Nullable<decimal> DEL_DistanceKM { get; set; }
		
		public Nullable<decimal> DEL_CalculatedDistanceKM { get; set; }
		
		public string DEL_FreightBill { get; set; }
		
		public string DEL_SenderReference { get; set; }
		
		public string DEL_ReceiverReference { get; set; }
		
		/// <summary>
		/// DEL_Cod is a plain flag; the Cod text and amount members are separate, so the flag can
		/// be false while they still hold values.
		/// </summary>
		public bool DEL_Cod { get; set; }
		
		public string DEL_CodBankAccountNumber { get; set; }
		
		public string DEL_CodPaymentReference { get; set; }
		
		/// <summary>
		/// External and extra identifiers are strings, so any format is accepted and unset ones
		/// stay null.
		/// </summary>
		public string DEL_ExternalId { get; set; }
		
		public string DEL_ExternalSubId { get; set; }
		
		public string DEL_ExtraId1 { get; set; }
		
		public string DEL_ExtraId2 { get; set; }
		
		public string DEL_ExtraId3 { get; set; }
		
		public string DEL_ExtraId4 { get; set; }
		
		public string DEL_ExtraId5 { get; set; }
		
		/// <summary>
		/// There are five nullable Cod decimals; nothing in the class computes DEL_CodTotal from
		/// the other four, so it holds whatever the caller sets.
		/// </summary>
		public Nullable<decimal> DEL_CodAmount { get; set; }
		
		public Nullable<decimal> DEL_CodFreight { get; set; }
		
		public Nullable<decimal> DEL_CodFee { get; set; }
		
		public Nullable<decimal> DEL_CodTax { get; set; }
		
		public Nullable<decimal> DEL_CodTotal { get; set; }
		
		/// <summary>
		/// DEL_ExternalCreditDone is a plain flag, while the credit price, calculated price, number
		/// and date beside it may each be null.
		/// </summary>
		public bool DEL_ExternalCreditDone { get; set; }
		
		public Nullable<decimal> DEL_ExternalCreditPrice { get; set; }
		
		public Nullable<decimal> DEL_ExternalCreditCalculatedPrice { get; set; }
		
		public string DEL_ExternalCreditNumber { get; set; }
		
		public Nullable<System.DateTime> DEL_ExternalCreditDate { get; set; }
		
		public string DEL_TimeFailureComment { get; set; }
		
		public string DEL_ServiceTimeRemark { get; set; }
		
		public Nullable<System.DateTime> DEL_PromisedDeliveryTime { get; set; }
		
		/// <summary>
		/// DEL_NoTerminalEDI is declared apart from the earlier flags but still has a partner,
		/// DEL_NoTerminalEDIManualChange.
		/// </summary>
		public bool DEL_NoTerminalEDI { get; set; }
		
		public bool DEL_RequireAddressUpdate { get; set; }
		
		/// <summary>
		/// Eleven ...ManualChange bools follow, each named after a flag declared above; many other
		/// flags, such as DEL_SplitTax or DEL_RequireAddressUpdate, have no such partner.
		/// </summary>
		public bool DEL_ValidOrderManualChange { get; set; }
		
		public bool DEL_ReadyForInvoicingManualChange { get; set; }
		
		public bool DEL_NotToBeInvoicedManualChange { get; set; }
		
		public bool DEL_NotToBeCreditedManualChange { get; set; }
		
		public bool DEL_IncludeInStatisticsManualChange { get; set; }
		
		public bool DEL_HideUntilScannedManualChange { get; set; }
		
		public bool DEL_ResetOrderDateOnFirstScanManualChange { get; set; }
		
		public bool DEL_NoTerminalEDIManualChange { get; set; }
		
		public bool DEL_ConsolidateOnInscanManualChange { get; set; }
		
		public bool DEL_DoNotExpectPodManualChange { get; set; }
		
		public bool DEL_ExcludeFromTimeFailureManualChange { get; set; }
		
		/// <summary>
		/// USR_Id has no DEL_ prefix, like OFF_Id; it is a plain int and reads 0 if the caller does
		/// not set it.
		/// </summary>
		public int USR_Id { get; set; }
		
		/// <summary>
		/// The last three members use camelCase names rather than the DEL_ style; validateNewOrder
		/// is Nullable&lt;bool&gt;, so null is distinct from an explicit false.
		/// </summary>
		public Nullable<bool> validateNewOrder { get; set; }
		
		/// <summary>
		/// A plain int, so it reads 0 when not supplied.
		/// </summary>
		public int externalChangeSource { get; set; }
		
		/// <summary>
		/// Defaults to false when not set.
		/// </summary>
		public bool clearValidation { get; set; }
	}
}
