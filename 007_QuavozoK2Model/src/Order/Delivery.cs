using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model.Specialized;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order {

	/// <summary>
	/// Deliveries.
	/// </summary>
	public class Delivery: ModelBase {

		#region Primitives

		/// <summary>
		/// Delivery Id
		/// </summary>
		public Int32 DEL_Id {
			get;
			set;
		}

		/// <summary>
		/// DELType
		/// </summary>
		public Int32 DEL_DCT_Id {
			get;
			set;
		}

		/// <summary>
		/// DELDistrict
		/// </summary>
		public Int32 DEL_DIS_Id {
			get;
			set;
		}

		/// <summary>
		/// Foreign key for delivery as collection freight
		/// </summary>
		public Nullable<Int32> DEL_DEL_Id_CollectionFreight {
			get;
			set;
		}

		/// <summary>
		/// Copy by reference
		/// </summary>
		public Nullable<Int32> DEL_DEL_Id_CopyReferer {
			get;
			set;
		}

		/// <summary>
		/// Combination by reference
		/// </summary>
		public Nullable<Int32> DEL_DEL_Id_Combination {
			get;
			set;
		}

		/// <summary>
		/// DEL_DEL_Id_SpawnParent
		/// </summary>
		public Nullable<Int32> DEL_DEL_Id_SpawnParent {
			get;
			set;
		}

		/// <summary>
		/// DeliveryStatus
		/// </summary>
		public Int32 DEL_STS_Id {
			get;
			set;
		}

		/// <summary>
		/// Message language
		/// </summary>
		public Int32 DEL_PLI_Id {
			get;
			set;
		}

		/// <summary>
		/// Payment SettingType
		/// </summary>
		public Int32 DEL_PST_Id {
			get;
			set;
		}

		/// <summary>
		/// Payment ValuationType
		/// </summary>
		public Int32 DEL_PVT_Id {
			get;
			set;
		}

		/// <summary>
		/// Borrowed from main script
		/// </summary> 
		public Nullable<Int32> DEL_PCO_Id {
			get;
			set;
		}

		/// <summary>
		/// Is order subject to tax or not? Applies on deliveries where customer is a network
		/// TaxRule - Used on network deliveries where customer is a network partner
		/// </summary> 
		public Nullable<Int32> DEL_TAX_Id {
			get;
			set;
		}

		/// <summary>
		/// Pay at origin or destination
		/// PayType
		/// </summary>
		public Int32 DEL_PAY_Id {
			get;
			set;
		}

		/// <summary>
		/// Delivery's customer
		/// Customer
		/// </summary>
		public Int32 DEL_CUS_Id {
			get;
			set;
		}

		/// <summary>
		/// Reference customer is the customer that the consignee is billed on. This could be the sender, receiver or somebody else
		/// </summary> 
		public Nullable<Int32> DEL_CUS_Id_Reference {
			get;
			set;
		}

		/// <summary>
		/// Customer that imported the order using EDI
		/// </summary>
		public Nullable<Int32> DEL_CUS_Id_EdiImport {
			get;
			set;
		}

		/// <summary>
		/// DELCredit
		/// </summary>
		public Nullable<Int32> DEL_CRE_Id {
			get;
			set;
		}

		/// <summary>
		/// DELCustomerPriceRow
		/// </summary>
		public Nullable<Int32> DEL_CPR_Id {
			get;
			set;
		}

		/// <summary>
		/// Borrowed from Task, appreciation type
		/// </summary> 
		public Nullable<Int32> DEL_APR_Id {
			get;
			set;
		}

		/// <summary>
		/// Borrowed from main script
		/// </summary> 
		public Nullable<Int32> DEL_OSC_Id {
			get;
			set;
		}

		/// <summary>
		/// Region that the delivery belongs to
		/// </summary> 
		public Nullable<Int32> DEL_REG_Id {
			get;
			set;
		}

		/// <summary>
		/// DELMissed
		/// </summary>
		public Nullable<Int32> DEL_MAS_Id {
			get;
			set;
		}

		/// <summary>
		/// DELContainerType
		/// </summary>
		public Nullable<Int32> DEL_CNT_Id {
			get;
			set;
		}

		/// <summary>
		/// Start (pickup) address connected to the delivery
		/// </summary> 
		public Int32 DEL_ADR_Id_Start {
			get;
			set;
		}

		/// <summary>
		/// End (delivery) address connected to the delivery
		/// </summary> 
		public Int32 DEL_ADR_Id_End {
			get;
			set;
		}

		/// <summary>
		/// FK soley for the "CollectionFreight" threeway "table".
		/// </summary> 
		public Nullable<Int32> DEL_HUB_Id_CollectionFreight {
			get;
			set;
		}

		/// <summary>
		/// User that created the order
		/// </summary> 
		public Int32 DEL_USR_Id_Created {
			get;
			set;
		}

		/// <summary>
		/// User that last changed the order
		/// </summary> 
		public Nullable<Int32> DEL_USR_Id_Changed {
			get;
			set;
		}

		/// <summary>
		/// Lookup
		/// </summary> 
		public Nullable<Int32> DEL_POD_Id_Lookup {
			get;
			set;
		}

		/// <summary>
		/// Trip
		/// </summary> 
		public Nullable<Int32> DEL_TRA_Id {
			get;
			set;
		}

		/// <summary>
		/// Origin of ediimport or order
		/// </summary> 
		public Nullable<Int32> DEL_OCT_Id {
			get;
			set;
		}

		/// <summary>
		/// DEL_EDT_Id_EdiImport
		/// </summary>
		public Nullable<Int32> DEL_EDT_Id_EdiImport {
			get;
			set;
		}

		/// <summary>
		/// Transfer type
		/// </summary> 
		public Nullable<Int32> DEL_TFR_Id {
			get;
			set;
		}

		/// <summary>
		/// External query status
		/// </summary> 
		public Nullable<Int32> DEL_QUS_Id {
			get;
			set;
		}

		/// <summary>
		/// Reference to automatically set NOS-index on a customer
		/// </summary>
		public Nullable<Int32> DEL_NOS_Id {
			get;
			set;
		}

		/// <summary>
		/// Service rating 0-100, can be filled in by the receiver through a web page.
		/// </summary> 
		public Nullable<Int32> DEL_Rating {
			// Int32 property; the 0-100 range in the summary is not enforced here or in Load.
			get;
			set;
		}

		/// <summary>
		/// Service rating comment, can be filled in by the receiver through a web page.
		/// </summary> 
		public String DEL_RatingComment {
			get;
			set;
		}

		/// <summary>
		/// Time when the rating was given
		/// </summary> 
		public Nullable<DateTime> DEL_RatingDate {
			get;
			set;
		}

		/// <summary>
		/// Order creation time. Applicable also for log entries
		/// </summary> 
		public DateTime DEL_CreateDate {
			get;
			set;
		}

		/// <summary>
		/// Time of latest change
		/// </summary> 
		public Nullable<DateTime> DEL_ChangedDate {
			get;
			set;
		}

		/// <summary>
		/// Date used for currency
		/// </summary> 
		public DateTime DEL_CurrencyDate {
			get;
			set;
		}

		/// <summary>
		/// Time of order, can be used to get the order registered in Web/WAP as web orders are directly set to Validated at creation in the system.
		/// </summary> 
		public DateTime DEL_OrderDate {
			get;
			set;
		}

		/// <summary>
		/// Time when the order was exported
		/// </summary> 
		public Nullable<DateTime> DEL_ExportedDate {
			get;
			set;
		}

		/// <summary>
		/// Time when the sender referece date was set or recalculated
		/// </summary> 
		public Nullable<DateTime> DEL_SenderReferenceDate {
			get;
			set;
		}

		/// <summary>
		/// Indicates if the order is a collection freight order
		/// </summary> 
		public Boolean DEL_CollectionFreight {
			get;
			set;
		}

		/// <summary>
		/// Number of freights connected to this order
		/// </summary> 
		public Int32 DEL_ExpectedFreights {
			get;
			set;
		}

		/// <summary>
		/// Indicates deliveries that end up in the combi pool before allocated to optimal paths
		/// </summary> 
		public Boolean DEL_CombinationOrder {
			get;
			set;
		}

		/// <summary>
		/// Indicates if this is a credit consignment
		/// </summary> 
		public Boolean DEL_CreditConsignment {
			get;
			set;
		}

		/// <summary>
		/// Indicates if the order has been encapsulated into another order.
		/// </summary> 
		public Boolean DEL_Trashed {
			get;
			set;
		}

		/// <summary>
		/// True if the order has been set to missed
		/// </summary> 
		public Boolean DEL_Missed {
			get;
			set;
		}

		/// <summary>
		/// Indicates if this delivery is a valid order
		/// </summary> 
		public Boolean DEL_ValidOrder {
			get;
			set;
		}

		/// <summary>
		/// Forces the order to be counted as ready for invoicing immediately upon saving the order
		/// </summary> 
		public Boolean DEL_ReadyForInvoicing {
			get;
			set;
		}

		/// <summary>
		/// Never invoice this order
		/// </summary> 
		public Boolean DEL_NotToBeInvoiced {
			get;
			set;
		}

		/// <summary>
		/// Never credit this order
		/// </summary> 
		public Boolean DEL_NotToBeCredited {
			get;
			set;
		}

		/// <summary>
		/// If true - count in statistics report. If null - use receiver setting
		/// </summary> 
		public Nullable<Boolean> DEL_IncludeInStatistics {
			get;
			set;
		}

		/// <summary>
		/// Hides the delivery row in deliverytable for the web (by logic), and that the delivery may not be scanned into terminal (by procedures)
		/// </summary> 
		public Boolean DEL_HideUntilScanned {
			get;
			set;
		}

		/// <summary>
		/// Forbidden to send EDI messages to the terminal
		/// </summary> 
		public Boolean DEL_NoTerminalEDI {
			get;
			set;
		}

		/// <summary>
		/// Initalized as true when receiverized with a wildcarded address object
		/// </summary> 
		public Boolean DEL_RequireAddressUpdate {
			get;
			set;
		}

		/// <summary>
		/// Set if there is a reason not to be included in statistic (like small customer support orders. "NYP")
		/// </summary> 
		public Boolean DEL_ExcludeFromTimeFailure {
			get;
			set;
		}

		/// <summary>
		/// Indicates that the order is to be invoiced directly and thus not included in batch invoice
		/// </summary> 
		public Boolean DEL_DirectInvoice {
			get;
			set;
		}

		/// <summary>
		/// Confirmation sent with email (0=confirmation not sent, 1=confirmation sent to all 3 emails, 0.5=confirmation sent to 1 or 2 emails)
		/// </summary> 
		public Boolean DEL_ConfirmationSentEmail {
			get;
			set;
		}

		/// <summary>
		/// Confirmation sent using fax
		/// </summary> 
		public Boolean DEL_ConfirmationSentFax {
			get;
			set;
		}

		/// <summary>
		/// DEL_NoFuelExtra
		/// </summary>
		public Boolean DEL_NoFuelExtra {
			get;
			set;
		}

		/// <summary>
		/// DEL_NoCurrencyExtra
		/// </summary>
		public Boolean DEL_NoCurrencyExtra {
			get;
			set;
		}

		/// <summary>
		/// DEL_NoAutoDispatch
		/// </summary>
		public Boolean DEL_NoAutoDispatch {
			get;
			set;
		}

		/// <summary>
		/// DEL_NoAutoDispatchPickup
		/// </summary>
		public Boolean DEL_NoAutoDispatchPickup {
			get;
			set;
		}

		/// <summary>
		/// DEL_NoAutoDispatchDelivery
		/// </summary>
		public Boolean DEL_NoAutoDispatchDelivery {
			get;
			set;
		}

		/// <summary>
		/// DEL_AutoDispatchDirectPickup
		/// </summary>
		public Boolean DEL_AutoDispatchDirectPickup {
			get;
			set;
		}

		/// <summary>
		/// DEL_AutoDispatchDirectDelivery
		/// </summary>
		public Boolean DEL_AutoDispatchDirectDelivery {
			get;
			set;
		}

		/// <summary>
		/// Disallow any spawning of this delivery
		/// </summary> 
		public Boolean DEL_NoSpawn {
			get;
			set;
		}

		/// <summary>
		/// Used for separation of scheduled order templates from real delivery rows
		/// </summary> 
		public Boolean DEL_ScheduledTemplate {
			get;
			set;
		}

		/// <summary>
		/// Planned starting date for a scheduled order
		/// </summary> 
		public Nullable<DateTime> DEL_ScheduledDate {
			get;
			set;
		}

		/// <summary>
		/// For agreement orders
		/// </summary> 
		public String DEL_ProjectNumber {
			get;
			set;
		}

		/// <summary>
		/// Order description
		/// </summary> 
		public String DEL_GoodsType {
			get;
			set;
		}

		/// <summary>
		/// Object description
		/// </summary> 
		public String DEL_Text {
			get;
			set;
		}

		/// <summary>
		/// Delivery instruction, for internal use
		/// </summary> 
		public String DEL_ExtraText {
			get;
			set;
		}

		/// <summary>
		/// Instruction added by the sender to the driver when booking
		/// </summary> 
		public String DEL_SenderInstruction {
			get;
			set;
		}

		/// <summary>
		/// Message sent to the driver
		/// </summary> 
		public String DEL_ExternalMessage {
			get;
			set;
		}

		/// <summary>
		/// Extra on top of freight + fees in case of missed delivery (<=0 means no extra pricing)
		/// </summary> 
		public Nullable<decimal> DEL_MissedFactor {
			get;
			set;
		}

		/// <summary>
		/// Manual price
		/// </summary> 
		public Nullable<decimal> DEL_ManualPrice {
			get;
			set;
		}

		/// <summary>
		/// Manual discount factor
		/// </summary> 
		public Nullable<decimal> DEL_ManualDiscountFactor {
			get;
			set;
		}

		/// <summary>
		/// Factor applied on top of every other factor to the order after a time failure if the customer needs to pay for time failures
		/// </summary> 
		public Decimal DEL_OffTimeFactor {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup volume and is decreased with the total loaded volume
		/// </summary> 
		public Nullable<decimal> DEL_Volume {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup area and is decreased with the total loaded area
		/// </summary> 
		public Nullable<decimal> DEL_Area {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup loadmeter and is decreased with the total loaded loadmeter
		/// </summary> 
		public Nullable<decimal> DEL_LoadMeter {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup length and is decreased with the total loaded length
		/// </summary> 
		public Nullable<decimal> DEL_Length {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup width and is decreased with the total loaded width
		/// </summary> 
		public Nullable<decimal> DEL_Width {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup weight and is decreased with the total loaded weight
		/// </summary> 
		public Nullable<decimal> DEL_Weight {
			get;
			set;
		}

		/// <summary>
		/// Sent to the terminal as pickup packages and is decreased with the total loaded packages
		/// </summary> 
		public Nullable<Int32> DEL_Packages {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated volume
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedVolume {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated area
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedArea {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated loadmeter
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedLoadMeter {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated length
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedLength {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated width
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedWidth {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated weight
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedWeight {
			get;
			set;
		}

		/// <summary>
		/// Master or collected calculated packages
		/// </summary> 
		public Nullable<Int32> DEL_CalculatedPackages {
			get;
			set;
		}

		/// <summary>
		/// DEL_VolumeWeight
		/// </summary>
		public Nullable<decimal> DEL_VolumeWeight {
			get;
			set;
		}

		/// <summary>
		/// DEL_AreaWeight
		/// </summary>
		public Nullable<decimal> DEL_AreaWeight {
			get;
			set;
		}

		/// <summary>
		/// DEL_LoadMeterWeight
		/// </summary>
		public Nullable<decimal> DEL_LoadMeterWeight {
			get;
			set;
		}

		/// <summary>
		/// DEL_LengthWeight
		/// </summary>
		public Nullable<decimal> DEL_LengthWeight {
			get;
			set;
		}

		/// <summary>
		/// DEL_PricingWeight
		/// </summary>
		public Nullable<decimal> DEL_PricingWeight {
			get;
			set;
		}

		/// <summary>
		/// Delivery time in minutes to be shown on web
		/// </summary> 
		public Nullable<decimal> DEL_TimeMinutes {
			get;
			set;
		}

		/// <summary>
		/// Amount of minutes for the order
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedTimeMinutes {
			get;
			set;
		}

		/// <summary>
		/// Distance in km of the order
		/// </summary> 
		public Nullable<decimal> DEL_DistanceKM {
			get;
			set;
		}

		/// <summary>
		/// Calculated distance (max of the two)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedDistanceKM {
			get;
			set;
		}

		/// <summary>
		/// Automatically created order number running in one sequence from order create until invoice
		/// </summary> 
		public String DEL_FreightBill {
			get;
			set;
		}

		/// <summary>
		/// Used to order description when using a customer specific speaker
		/// </summary> 
		public String DEL_CalculatedTimeMinutesVC {
			get;
			set;
		}

		/// <summary>
		/// Used to match the order in the routing information
		/// </summary> 
		public String DEL_LookupId {
			// The setter is private: outside code can read this value but cannot change it. Only
			// the constructor, which sets it to the empty string, and Load assign it.
			get;
			private set;
		}

		/// <summary>
		/// Sender's reference number
		/// </summary> 
		public String DEL_SenderReference {
			get;
			set;
		}

		/// <summary>
		/// Receiver's reference number
		/// </summary> 
		public String DEL_ReceiverReference {
			get;
			set;
		}

		/// <summary>
		/// Indicates if this is a COD order
		/// </summary> 
		public Boolean DEL_Cod {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is a field containing the recipients bank account number 
		/// </summary> 
		public String DEL_CodBankAccountNumber {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is the payment reference of the recipients
		/// </summary> 
		public String DEL_CodPaymentReference {
			get;
			set;
		}

		/// <summary>
		/// The external reference ID for the order, typically ID from the order creator
		/// </summary> 
		public String DEL_ExternalId {
			get;
			set;
		}

		/// <summary>
		/// A sub ID for the order, typically different values querying the same order from an external reference
		/// </summary> 
		public String DEL_ExternalSubId {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is the amount to collect for the recipients
		/// </summary> 
		public Nullable<decimal> DEL_CodAmount {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is the freigth amount for the payment
		/// </summary> 
		public Nullable<decimal> DEL_CodFreight {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is the fees for the payment
		/// </summary> 
		public Nullable<decimal> DEL_CodFee {
			get;
			set;
		}

		/// <summary>
		/// For COD orders this is the tax for the payment
		/// </summary> 
		public Nullable<decimal> DEL_CodTax {
			get;
			set;
		}

		/// <summary>
		/// DEL_CodTotal
		/// </summary>
		public Nullable<decimal> DEL_CodTotal {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D1, D11 or D21)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension1 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D2, D12 or D22)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension2 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D3, D13 or D23)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension3 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D4, D14 or D24)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension4 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D5, D15 or D25)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension5 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (calculated per each message received to support calculation)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedExtraDimension1 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (calculated per each message received to support calculation)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedExtraDimension2 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (calculated per each message received to support calculation)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedExtraDimension3 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (calculated per each message received to support calculation)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedExtraDimension4 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (calculated per each message received to support calculation)
		/// </summary> 
		public Nullable<decimal> DEL_CalculatedExtraDimension5 {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D1, D11 or D21)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension1Weight {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D2, D12 or D22)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension2Weight {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D3, D13 or D23)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension3Weight {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D4, D14 or D24)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension4Weight {
			get;
			set;
		}

		/// <summary>
		/// A free dimension for decimal values, left and used by the customers to be used for dynamic service structures to connect each dim to a specific service. (D5, D15 or D25)
		/// </summary> 
		public Nullable<decimal> DEL_ExtraDimension5Weight {
			get;
			set;
		}

		/// <summary>
		/// A prestored value actual delivery price
		/// </summary> 
		public decimal DEL_DeliveryPrice_Lookup {
			get;
			set;
		}

		/// <summary>
		/// A prestored value actual delivery cost 
		/// </summary> 
		public decimal DEL_DeliveryCost_Lookup {
			get;
			set;
		}

		/// <summary>
		/// A prestored value of actual add. service price
		/// </summary> 
		public decimal DEL_AddServicePrice_Lookup {
			get;
			set;
		}

		/// <summary>
		/// A prestored value of actual expense price
		/// </summary> 
		public decimal DEL_ExpensePrice_Lookup {
			get;
			set;
		}

		/// <summary>
		/// A prestored value of actual direct expense price
		/// </summary> 
		public decimal DEL_DirectExpensePrice_Lookup {
			get;
			set;
		}

		/// <summary>
		/// A prestored value of actual correction price
		/// </summary> 
		public decimal DEL_CorrectionPrice_Lookup {
			get;
			set;
		}

		/// <summary>
		/// Must be set to true to make the CreateOrderMarkupVatRecords proc to do a markup split on vat for network orders that has a outsourcer customer netto settlement.
		/// </summary> 
		public Boolean DEL_SplitTax {
			get;
			set;
		}

		/// <summary>
		/// Value of setting DCT_ShowPriceDetails is copied on order creation.
		/// </summary> 
		public Boolean DEL_ShowPriceDetails {
			get;
			set;
		}

		/// <summary>
		/// -Set to false and will remain false during goodsflow in the terminal-dataflow. 
		///-If set to false the first action by a driver on a pickup will make the order datetime (DEL_OrderDate) to be reset to current datetime and the DEL_ResetOrderDateOnFirstScan flag to correct status of Resettednew scans will modify the orderdate to be the scan datetime
		/// </summary> 
		public Boolean DEL_ResetOrderDateOnFirstScan {
			get;
			set;
		}

		/// <summary>
		/// Will block DEL_CopyReference updates from procs:
		/// </summary> 
		public Boolean DEL_ConsolidateOnInScan {
			get;
			set;
		}

		/// <summary>
		/// True if customer can artifice a pod on a delivery ordered by them.
		/// </summary> 
		public Boolean DEL_DoNotExpectPod {
			get;
			set;
		}

		/// <summary>
		/// Used for making data-updated big changes in algorithm for things such as Terminal GUID connection table. Old algorithm = "terminal3" or "mobile3", new algorithm is not named.
		/// </summary> 
		public String DEL_Guid {
			get;
			set;
		}

		/// <summary>
		/// Backup used to store the first found order number of the sku-row that the pod-conversion procedure recognizes as a full order (1 orders has 6 skus, field in column Order on preregistered pod) - get old behavior
		/// </summary> 
		public String DEL_OrderExportId {
			get;
			set;
		}

		/// <summary>
		/// A value set manually in a delivery card (allow manual changes).
		/// </summary> 
		public String DEL_ExtraId1 {
			get;
			set;
		}

		/// <summary>
		/// A value set manually in a delivery card (allow manual changes).
		/// </summary> 
		public String DEL_ExtraId2 {
			get;
			set;
		}

		/// <summary>
		/// A value set manually in a delivery card (allow manual changes).
		/// </summary> 
		public String DEL_ExtraId3 {
			get;
			set;
		}

		/// <summary>
		/// A value set manually in a delivery card (allow manual changes).
		/// </summary> 
		public String DEL_ExtraId4 {
			get;
			set;
		}

		/// <summary>
		/// A value set manually in a delivery card (allow manual changes).
		/// </summary> 
		public String DEL_ExtraId5 {
			get;
			set;
		}

		/// <summary>
		/// DEL_PartnerGuid_EdiImport
		/// </summary>
		public String DEL_PartnerGuid_EdiImport {
			get;
			set;
		}

		/// <summary>
		/// Denotes if external credit process is done. Updated in DeliverExternalCredit.
		/// </summary> 
		public Boolean DEL_ExternalCreditDone {
			get;
			set;
		}

		/// <summary>
		/// Revenue for credit for delivery tab
		/// </summary> 
		public Nullable<decimal> DEL_ExternalCreditPrice {
			get;
			set;
		}

		/// <summary>
		/// Revenue for credit for delivery tab with correction for currency
		/// </summary> 
		public Nullable<decimal> DEL_ExternalCreditCalculatedPrice {
			get;
			set;
		}

		/// <summary>
		/// External (supplier) credit number
		/// </summary> 
		public String DEL_ExternalCreditNumber {
			get;
			set;
		}

		/// <summary>
		/// Credit purchase invoice date
		/// </summary> 
		public Nullable<DateTime> DEL_ExternalCreditDate {
			get;
			set;
		}

		/// <summary>
		/// Short comment for why the shipment was late. If DEL_ExcludeFromTimeFailure is not set to true, this remark will be shown in the Deliveries-list in the client
		/// </summary> 
		public String DEL_TimeFailureComment {
			get;
			set;
		}

		/// <summary>
		/// Describes the manual changes to expected times made for the consignments
		/// </summary> 
		public String DEL_ServiceTimeRemark {
			get;
			set;
		}

		/// <summary>
		/// Used for checking if situationtype interflow should be generated when deliveries go back in time
		/// </summary> 
		public Nullable<DateTime> DEL_PromisedDeliveryTime {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "ValidOrder" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_ValidOrderManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "ReadyForInvoice" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_ReadyForInvoicingManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "NotToBeInvoiced" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_NotToBeInvoicedManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "NotToBeCredited" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_NotToBeCreditedManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "IncludeInStatistics" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_IncludeInStatisticsManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "HideUntilScanned" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_HideUntilScannedManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "ResetOrderDateOnFirstScan" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_ResetOrderDateOnFirstScanManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "NoTerminalEDI" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_NoTerminalEDIManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "ConsolidateOnInscan" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_ConsolidateOnInscanManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "DoNotExpectPod" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_DoNotExpectPodManualChange {
			get;
			set;
		}

		/// <summary>
		/// Flag used to see that the flag "ExcludeFromTimeFailure" has been manually changed by the user
		/// </summary> 
		public Boolean DEL_ExcludeFromTimeFailureManualChange {
			get;
			set;
		}

		/// <summary>
		/// Used in the mongo integration to store short money transaction id in
		/// </summary> 
		public String DEL_ExternalTransactionId1 {
			get;
			set;
		}

		/// <summary>
		/// Used in the mongo integration to store long money transaction id in
		/// </summary> 
		public String DEL_ExternalTransactionId2 {
			get;
			set;
		}

		/// <summary>
		/// Used to store job id from the Transport Instruction Service (TIS)
		/// </summary> 
		public String DEL_TISJobId {
			get;
			set;
		}
		
		/// <summary>
		/// Used to store status of the job sent to the Transport Instruction Service (TIS)
		/// </summary> 
		public String DEL_TISState {
			get;
			set;
		}

		/// <summary>
		/// Used to store additional data from TIS
		/// </summary> 
		public String DEL_TISData {
			get;
			set;
		}

		/// <summary>
		/// DEL_Income
		/// </summary>
		public String Income {
			get;
			set;
		}

		/// <summary>
		/// DEL_Tax
		/// </summary>
		public String Tax {
			get;
			set;
		}

		/// <summary>
		/// DEL_LatestDeliveryDateWeb
		/// </summary>

		public string LatestDeliveryDateWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_EarliestDeliveryDateWeb
		/// </summary>
		public string EarliestDeliveryDateWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_LatestPickupDateWeb
		/// </summary>
		public string LatestPickupDateWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_EarliestPickupDateWeb
		/// </summary>
		public string EarliestPickupDateWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_LatestDeliveryTimeWeb
		/// </summary>
		public string LatestDeliveryTimeWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_EarliestDeliveryTimeWeb
		/// </summary>
		public string EarliestDeliveryTimeWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_LatestPickupTimeWeb
		/// </summary>
		public string LatestPickupTimeWeb {
			get;
			set;
		}

		/// <summary>
		/// DEL_EarliestPickupTimeWeb
		/// </summary>
		public string EarliestPickupTimeWeb {
			get;
			set;
		}

		#endregion

		#region Associations

		/// <summary>
		/// Shipments
		/// </summary> 
		public List<Shipment> Shipments {
			get;
			set;
		}

		/// <summary>
		/// Addresses
		/// </summary> 
		public List<Address> Addresses {
			get;
			set;
		}

		/// <summary>
		/// ConsignmentChildAddresses
		/// </summary> 
		public List<ConsignmentChildAddress> ConsignmentChildAddresses {
			get;
			set;
		}

		/// <summary>
		/// DeliveryOptions
		/// </summary> 
		public List<DeliveryDeliveryOption> DeliveryOptions {
			get;
			set;
		}

		/// <summary>
		/// DeliveryCapacities
		/// </summary> 
		public List<DeliveryCapacity> DeliveryCapacities {
			get;
			set;
		}

		/// <summary>
		/// DeliveryCorrections
		/// </summary> 
		public List<DeliveryCorrection> DeliveryCorrections {
			get;
			set;
		}

		/// <summary>
		/// DeliveryDeliveryProducts
		/// </summary> 
		public List<DeliveryDeliveryProduct> DeliveryDeliveryProducts {
			get;
			set;
		}

		/// <summary>
		/// DeliveryLooseItemBalances
		/// </summary> 
		public List<DeliveryLooseItemBalance> DeliveryLooseItemBalances {
			get;
			set;
		}

		/// <summary>
		/// Packages
		/// </summary> 
		public List<Package> Packages {
			get;
			set;
		}

		/// <summary>
		/// ProofOfDeliveries
		/// </summary> 
		public List<ProofOfDelivery> ProofOfDeliveries {
			get;
			set;
		}

		/// <summary>
		/// PriceAddServices
		/// </summary> 
		public List<PriceAddService> PriceAddServices {
			get;
			set;
		}

		/// <summary>
		/// PriceExpenses
		/// </summary> 
		public List<PriceExpense> PriceExpenses {
			get;
			set;
		}

		/// <summary>
		/// DirectExpenses
		/// </summary> 
		public List<DirectExpense> DirectExpenses {
			get;
			set;
		}

		/// <summary>
		/// PriceItems
		/// </summary> 
		public List<PriceItem> PriceItems {
			get;
			set;
		}

		/// <summary>
		/// NotificationLog
		/// </summary>
		public List<Specialized.NotificationLog> NotificationLog {
			get;
			set;
		}

		/// <summary>
		/// NotificationRequests
		/// </summary> 
		public List<NotificationRequest> NotificationRequests {
			get;
			set;
		}

		/// <summary>
		/// Damages
		/// </summary> 
		public List<Damage> Damages {
			get;
			set;
		}

		/// <summary>
		/// DeliveryAttachments
		/// </summary> 
		public List<DeliveryAttachment> DeliveryAttachments {
			get;
			set;
		}

		/// <summary>
		/// ContainerItems
		/// </summary> 
		public List<ContainerItem> ContainerItems {
			get;
			set;
		}

		/// <summary>
		/// FreightBillScans
		/// </summary> 
		public List<FreightBillScan> FreightBillScans {
			get;
			set;
		}

		/// <summary>
		/// PackageScans
		/// </summary> 
		public List<PackageScan> PackageScans {
			get;
			set;
		}

		/// <summary>
		/// DeliveryInvoiceInformations
		/// </summary> 
		public List<DeliveryInvoiceInformation> DeliveryInvoiceInformations {
			get;
			set;
		}

		/// <summary>
		/// DeliverySalaryInformations
		/// </summary> 
		public List<DeliverySalaryInformation> DeliverySalaryInformations {
			get;
			set;
		}

		/// <summary>
		/// DeliverySupplierBillInformations
		/// </summary> 
		public List<DeliverySupplierBillInformation> DeliverySupplierBillInformations {
			get;
			set;
		}

		/// <summary>
		/// DeliveryReceiptInformations
		/// </summary> 
		public List<DeliveryReceiptInformation> DeliveryReceiptInformations {
			get;
			set;
		}

		/// <summary>
		/// DeliveryLogs
		/// </summary> 
		public List<DeliveryLog> DeliveryLogs {
			get;
			set;
		}

		/// <summary>
		/// ExternalDataLogs
		/// </summary> 
		public List<ExternalDataLog> ExternalDataLogs {
			get;
			set;
		}

		/// <summary>
		/// ResourceCreditingUnits
		/// </summary> 
		public List<ResourceCreditingUnit> ResourceCreditingUnits {
			get;
			set;
		}

		/// <summary>
		/// Prices
		/// </summary> 
		public List<Price> Prices {
			get;
			set;
		}

		/// <summary>
		/// CorrectionCreditingUnits
		/// </summary> 
		public List<CorrectionCreditingUnit> CorrectionCreditingUnits {
			get;
			set;
		}

		/// <summary>
		/// PackageProofOfDeliveries
		/// </summary> 
		public List<PackageProofOfDelivery> PackageProofOfDeliveries {
			get;
			set;
		}

		/// <summary>
		/// ExtraShipments
		/// </summary> 
		public List<Shipment> ExtraShipments {
			get;
			set;
		}

		/// <summary>
		/// ShipmentExtraResources
		/// </summary> 
		public List<ShipmentExtraResource> ShipmentExtraResources {
			get;
			set;
		}

		/// <summary>
		/// CreditingCorrections
		/// </summary> 
		public List<CreditingCorrection> CreditingCorrections {
			get;
			set;
		}

		/// <summary>
		/// ExternalCreditDatas
		/// </summary> 
		public List<ExternalCreditData> ExternalCreditDatas {
			get;
			set;
		}

		/// <summary>
		/// QueryReplies
		/// </summary> 
		public List<QueryReply> QueryReplies {
			get;
			set;
		}

		/// <summary>
		/// ConsignmentAddresses
		/// </summary> 
		public List<ConsignmentAddress> ConsignmentAddresses {
			get;
			set;
		}

		/// <summary>
		/// DangerousGoods
		/// </summary> 
		public List<DangerousGoods> DangerousGoods {
			get;
			set;
		}

		/// <summary>
		/// DangerousGoodsPackages
		/// </summary> 
		public List<DangerousGoodsPackage> DangerousGoodsPackages {
			get;
			set;
		}

		/// <summary>
		/// DeliveryDimensionLogs
		/// </summary> 
		public List<DeliveryDimensionLog> DeliveryDimensionLogs {
			get;
			set;
		}

		/// <summary>
		/// DeliveryMergedExternalIds
		/// </summary> 
		public List<DeliveryMergedExternalId> DeliveryMergedExternalIds {
			get;
			set;
		}

		/// <summary>
		/// Locks
		/// </summary> 
		public List<Lock> Locks {
			get;
			set;
		}

		/// <summary>
		/// Schedule
		/// </summary> 
		public ObjectSchedule Schedule {
			get;
			set;
		}

		/// <summary>
		/// DeliveryScheduledTemplateInformation
		/// </summary> 
		public DeliveryScheduledTemplateInformation DeliveryScheduledTemplateInformation {
			get;
			set;
		}

		/// <summary>
		/// DeliveryInternetOrderInformation
		/// </summary> 
		public DeliveryInternetOrderInformation DeliveryInternetOrderInformation {
			get;
			set;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public Delivery() {
			// Every list association is created empty, so callers can add to it or loop over it
			// without a null check. Load fills none of these lists; they stay empty until filled
			// elsewhere. Schedule, DeliveryScheduledTemplateInformation and
			// DeliveryInternetOrderInformation are not created here and start as null.
			Shipments = new List<Shipment>();
			Addresses = new List<Address>();
			ConsignmentChildAddresses = new List<ConsignmentChildAddress>();
			DeliveryOptions = new List<DeliveryDeliveryOption>();
			DeliveryCapacities = new List<DeliveryCapacity>();
			DeliveryCorrections = new List<DeliveryCorrection>();
			DeliveryDeliveryProducts = new List<DeliveryDeliveryProduct>();
			DeliveryLooseItemBalances = new List<DeliveryLooseItemBalance>();
			Packages = new List<Package>();
			ProofOfDeliveries = new List<ProofOfDelivery>();
			PriceAddServices = new List<PriceAddService>();
			DirectExpenses = new List<DirectExpense>();
			PriceItems = new List<PriceItem>();
			NotificationLog = new List<Specialized.NotificationLog>();
			NotificationRequests = new List<NotificationRequest>();
			Damages = new List<Damage>();
			DeliveryAttachments = new List<DeliveryAttachment>();
			ContainerItems = new List<ContainerItem>();
			FreightBillScans = new List<FreightBillScan>();
			PackageScans = new List<PackageScan>();
			DeliveryInvoiceInformations = new List<DeliveryInvoiceInformation>();
			DeliverySalaryInformations = new List<DeliverySalaryInformation>();
			DeliverySupplierBillInformations = new List<DeliverySupplierBillInformation>();
			DeliveryReceiptInformations = new List<DeliveryReceiptInformation>();
			ResourceCreditingUnits = new List<ResourceCreditingUnit>();
			Prices = new List<Price>();
			PackageProofOfDeliveries = new List<PackageProofOfDelivery>();
			ExtraShipments = new List<Shipment>();
			ShipmentExtraResources = new List<ShipmentExtraResource>();
			DeliveryLogs = new List<DeliveryLog>();
			ExternalDataLogs = new List<ExternalDataLog>();
			CreditingCorrections = new List<CreditingCorrection>();
			CorrectionCreditingUnits = new List<CorrectionCreditingUnit>();
			PriceExpenses = new List<PriceExpense>();
			ExternalCreditDatas = new List<ExternalCreditData>();
			QueryReplies = new List<QueryReply>();
			ConsignmentAddresses = new List<ConsignmentAddress>();
			DangerousGoods = new List<DangerousGoods>();
			DangerousGoodsPackages = new List<DangerousGoodsPackage>();
			DeliveryDimensionLogs = new List<DeliveryDimensionLog>();
			DeliveryMergedExternalIds = new List<DeliveryMergedExternalId>();
			Locks = new List<Lock>();

			// A new order starts as valid. A bool would otherwise default to false.
			DEL_ValidOrder = true;
			// Starts as true. A bool would otherwise default to false.
			DEL_ShowPriceDetails = true;
			// Starts at one rather than the zero an unset decimal would hold.
			DEL_OffTimeFactor = Decimal.One;
			// Text fields start as empty strings so a new instance has no null in them before
			// Load. Fields not listed here, such as DEL_Guid, DEL_ExternalId and the TIS fields,
			// still start as null.
			DEL_Text = "";
			DEL_ExtraText = "";
			DEL_SenderInstruction = "";
			DEL_ExternalMessage = "";
			DEL_GoodsType = "";
			DEL_ProjectNumber = "";
			DEL_FreightBill = "";
			// Assigned through the private setter; this is the only way besides Load to set it.
			DEL_LookupId = "";
			DEL_SenderReference = "";
			DEL_ReceiverReference = "";
			DEL_ExtraId1 = "";
			DEL_ExtraId2 = "";
			DEL_ExtraId3 = "";
			DEL_ExtraId4 = "";
			DEL_ExtraId5 = "";
			DEL_CodBankAccountNumber = "";
			DEL_CodPaymentReference = "";
			// Local time from the machine running this code. Load replaces it with the stored
			// value.
			DEL_CreateDate = DateTime.Now;
			DEL_ExternalCreditNumber = "";
			DEL_TimeFailureComment = "";
			DEL_ServiceTimeRemark = "";
		}

		#endregion

		#region Methods

		/// <summary>
		/// Load information from a DataRow.
		/// </summary>
		/// <param name="dr">The DataRow containing the information to be loaded.</param>
		public void Load(DataRow dr) {
			// OFF_Id is declared outside this class, so Load fills inherited state as well as its
			// own fields.
			OFF_Id = (Int32)dr["OFF_Id"];
			DEL_Id = (Int32)dr["DEL_Id"];
			DEL_DCT_Id = (Int32)dr["DEL_DCT_Id"];
			DEL_DIS_Id = (Int32)dr["DEL_DIS_Id"];
			DEL_DEL_Id_CollectionFreight = Util.CheckForNullableInteger(dr["DEL_DEL_Id_CollectionFreight"]);
			DEL_DEL_Id_CopyReferer = Util.CheckForNullableInteger(dr["DEL_DEL_Id_CopyReferer"]);
			DEL_DEL_Id_Combination = Util.CheckForNullableInteger(dr["DEL_DEL_Id_Combination"]);
			DEL_DEL_Id_SpawnParent = Util.CheckForNullableInteger(dr["DEL_DEL_Id_SpawnParent"]);
			DEL_STS_Id = (Int32)dr["DEL_STS_Id"];
			DEL_PLI_Id = (Int32)dr["DEL_PLI_Id"];
			DEL_PST_Id = (Int32)dr["DEL_PST_Id"];
			DEL_PVT_Id = (Int32)dr["DEL_PVT_Id"];
			DEL_PCO_Id = Util.CheckForNullableInteger(dr["DEL_PCO_Id"]);
			DEL_TAX_Id = Util.CheckForNullableInteger(dr["DEL_TAX_Id"]);
			DEL_PAY_Id = (Int32)dr["DEL_PAY_Id"];
			DEL_CUS_Id = (Int32)dr["DEL_CUS_Id"];
			DEL_CUS_Id_Reference = Util.CheckForNullableInteger(dr["DEL_CUS_Id_Reference"]);
			DEL_CUS_Id_EdiImport = Util.CheckForNullableInteger(dr["DEL_CUS_Id_EdiImport"]);
			DEL_CRE_Id = Util.CheckForNullableInteger(dr["DEL_CRE_Id"]);
			DEL_CPR_Id = Util.CheckForNullableInteger(dr["DEL_CPR_Id"]);
			DEL_APR_Id = Util.CheckForNullableInteger(dr["DEL_APR_Id"]);
			DEL_OSC_Id = Util.CheckForNullableInteger(dr["DEL_OSC_Id"]);
			DEL_REG_Id = Util.CheckForNullableInteger(dr["DEL_REG_Id"]);
			DEL_MAS_Id = Util.CheckForNullableInteger(dr["DEL_MAS_Id"]);
			DEL_CNT_Id = Util.CheckForNullableInteger(dr["DEL_CNT_Id"]);
			DEL_ADR_Id_Start = (Int32)dr["DEL_ADR_Id_Start"];
			DEL_ADR_Id_End = (Int32)dr["DEL_ADR_Id_End"];
			DEL_HUB_Id_CollectionFreight = Util.CheckForNullableInteger(dr["DEL_HUB_Id_CollectionFreight"]);
			DEL_USR_Id_Created = (Int32)dr["DEL_USR_Id_Created"];
			DEL_USR_Id_Changed = Util.CheckForNullableInteger(dr["DEL_USR_Id_Changed"]);
			DEL_POD_Id_Lookup = Util.CheckForNullableInteger(dr["DEL_POD_Id_Lookup"]);
			DEL_TRA_Id = Util.CheckForNullableInteger(dr["DEL_TRA_Id"]);
			DEL_OCT_Id = Util.CheckForNullableInteger(dr["DEL_OCT_Id"]);
			DEL_EDT_Id_EdiImport = Util.CheckForNullableInteger(dr["DEL_EDT_Id_EdiImport"]);
			DEL_TFR_Id = Util.CheckForNullableInteger(dr["DEL_TFR_Id"]);
			DEL_QUS_Id = Util.CheckForNullableInteger(dr["DEL_QUS_Id"]);
			DEL_NOS_Id = Util.CheckForNullableInteger(dr["DEL_NOS_Id"]);
			DEL_Rating = Util.CheckForNullableInteger(dr["DEL_Rating"]);
			// Direct String cast: a NULL rating comment in the row makes Load throw, although the
			// rating and rating date beside it are nullable.
			DEL_RatingComment = (String)dr["DEL_RatingComment"];
			DEL_RatingDate = Util.CheckForNullableDate(dr["DEL_RatingDate"]);
			// Replaces the constructor's DateTime.Now with the stored creation time.
			DEL_CreateDate = (DateTime)dr["DEL_CreateDate"];
			DEL_ChangedDate = Util.CheckForNullableDate(dr["DEL_ChangedDate"]);
			DEL_CurrencyDate = (DateTime)dr["DEL_CurrencyDate"];
			DEL_OrderDate = (DateTime)dr["DEL_OrderDate"];
			DEL_ExportedDate = Util.CheckForNullableDate(dr["DEL_ExportedDate"]);
			DEL_SenderReferenceDate = Util.CheckForNullableDate(dr["DEL_SenderReferenceDate"]);
			DEL_CollectionFreight = (Boolean)dr["DEL_CollectionFreight"];
			DEL_ExpectedFreights = (Int32)dr["DEL_ExpectedFreights"];
			DEL_CombinationOrder = (Boolean)dr["DEL_CombinationOrder"];
			DEL_CreditConsignment = (Boolean)dr["DEL_CreditConsignment"];
			DEL_Trashed = (Boolean)dr["DEL_Trashed"];
			DEL_Missed = (Boolean)dr["DEL_Missed"];
			// Overwrites the constructor's default of true with the stored value.
			DEL_ValidOrder = (Boolean)dr["DEL_ValidOrder"];
			DEL_ReadyForInvoicing = (Boolean)dr["DEL_ReadyForInvoicing"];
			DEL_NotToBeInvoiced = (Boolean)dr["DEL_NotToBeInvoiced"];
			DEL_NotToBeCredited = (Boolean)dr["DEL_NotToBeCredited"];
			// Read as a nullable bool, so a NULL column stays null here and is not turned into
			// false.
			DEL_IncludeInStatistics = Util.CheckForNullableBool(dr["DEL_IncludeInStatistics"]);
			DEL_HideUntilScanned = (Boolean)dr["DEL_HideUntilScanned"];
			DEL_NoTerminalEDI = (Boolean)dr["DEL_NoTerminalEDI"];
			DEL_RequireAddressUpdate = (Boolean)dr["DEL_RequireAddressUpdate"];
			DEL_ExcludeFromTimeFailure = (Boolean)dr["DEL_ExcludeFromTimeFailure"];
			DEL_DirectInvoice = (Boolean)dr["DEL_DirectInvoice"];
			DEL_ConfirmationSentEmail = (Boolean)dr["DEL_ConfirmationSentEmail"];
			DEL_ConfirmationSentFax = (Boolean)dr["DEL_ConfirmationSentFax"];
			DEL_NoFuelExtra = (Boolean)dr["DEL_NoFuelExtra"];
			DEL_NoCurrencyExtra = (Boolean)dr["DEL_NoCurrencyExtra"];
			DEL_NoAutoDispatch = (Boolean)dr["DEL_NoAutoDispatch"];
			DEL_NoAutoDispatchPickup = (Boolean)dr["DEL_NoAutoDispatchPickup"];
			DEL_NoAutoDispatchDelivery = (Boolean)dr["DEL_NoAutoDispatchDelivery"];
			DEL_AutoDispatchDirectPickup = (Boolean)dr["DEL_AutoDispatchDirectPickup"];
			DEL_AutoDispatchDirectDelivery = (Boolean)dr["DEL_AutoDispatchDirectDelivery"];
			DEL_NoSpawn = (Boolean)dr["DEL_NoSpawn"];
			DEL_ScheduledTemplate = (Boolean)dr["DEL_ScheduledTemplate"];
			DEL_ScheduledDate = Util.CheckForNullableDate(dr["DEL_ScheduledDate"]);
			DEL_ProjectNumber = (String)dr["DEL_ProjectNumber"];
			DEL_GoodsType = (String)dr["DEL_GoodsType"];
			DEL_Text = (String)dr["DEL_Text"];
			DEL_ExtraText = (String)dr["DEL_ExtraText"];
			DEL_SenderInstruction = (String)dr["DEL_SenderInstruction"];
			DEL_ExternalMessage = (String)dr["DEL_ExternalMessage"];
			DEL_MissedFactor = Util.CheckForNullableDecimal(dr["DEL_MissedFactor"]);
			DEL_ManualPrice = Util.CheckForNullableDecimal(dr["DEL_ManualPrice"]);
			DEL_ManualDiscountFactor = Util.CheckForNullableDecimal(dr["DEL_ManualDiscountFactor"]);
			// Read with a direct Decimal cast, so the column must be non-null. This replaces the
			// constructor's default of one.
			DEL_OffTimeFactor = (Decimal)dr["DEL_OffTimeFactor"];
			DEL_Volume = Util.CheckForNullableDecimal(dr["DEL_Volume"]);
			DEL_Area = Util.CheckForNullableDecimal(dr["DEL_Area"]);
			DEL_LoadMeter = Util.CheckForNullableDecimal(dr["DEL_LoadMeter"]);
			DEL_Length = Util.CheckForNullableDecimal(dr["DEL_Length"]);
			DEL_Width = Util.CheckForNullableDecimal(dr["DEL_Width"]);
			DEL_Weight = Util.CheckForNullableDecimal(dr["DEL_Weight"]);
			DEL_Packages = Util.CheckForNullableInteger(dr["DEL_Packages"]);
			DEL_CalculatedVolume = Util.CheckForNullableDecimal(dr["DEL_CalculatedVolume"]);
			DEL_CalculatedArea = Util.CheckForNullableDecimal(dr["DEL_CalculatedArea"]);
			DEL_CalculatedLoadMeter = Util.CheckForNullableDecimal(dr["DEL_CalculatedLoadMeter"]);
			DEL_CalculatedLength = Util.CheckForNullableDecimal(dr["DEL_CalculatedLength"]);
			DEL_CalculatedWidth = Util.CheckForNullableDecimal(dr["DEL_CalculatedWidth"]);
			DEL_CalculatedWeight = Util.CheckForNullableDecimal(dr["DEL_CalculatedWeight"]);
			DEL_CalculatedPackages = Util.CheckForNullableInteger(dr["DEL_CalculatedPackages"]);
			DEL_VolumeWeight = Util.CheckForNullableDecimal(dr["DEL_VolumeWeight"]);
			DEL_AreaWeight = Util.CheckForNullableDecimal(dr["DEL_AreaWeight"]);
			DEL_LoadMeterWeight = Util.CheckForNullableDecimal(dr["DEL_LoadMeterWeight"]);
			DEL_LengthWeight = Util.CheckForNullableDecimal(dr["DEL_LengthWeight"]);
			DEL_PricingWeight = Util.CheckForNullableDecimal(dr["DEL_PricingWeight"]);
			DEL_TimeMinutes = Util.CheckForNullableDecimal(dr["DEL_TimeMinutes"]);
			DEL_CalculatedTimeMinutes = Util.CheckForNullableDecimal(dr["DEL_CalculatedTimeMinutes"]);
			DEL_DistanceKM = Util.CheckForNullableDecimal(dr["DEL_DistanceKM"]);
			DEL_CalculatedDistanceKM = Util.CheckForNullableDecimal(dr["DEL_CalculatedDistanceKM"]);
			DEL_FreightBill = (String)dr["DEL_FreightBill"];
			// The property's setter is private, so this line and the constructor are the only
			// places in this class that assign the lookup id.
			DEL_LookupId = Util.CheckForNullString(dr["DEL_LookupId"]);
			DEL_SenderReference = (String)dr["DEL_SenderReference"];
			DEL_ReceiverReference = (String)dr["DEL_ReceiverReference"];
			DEL_Cod = (Boolean)dr["DEL_Cod"];
			// Read through a nullable helper, so this may replace the constructor's empty string.
			DEL_CodBankAccountNumber = Util.CheckForNullableString(dr["DEL_CodBankAccountNumber"]);
			DEL_CodPaymentReference = Util.CheckForNullableString(dr["DEL_CodPaymentReference"]);
			// Read through a nullable helper. The constructor gives no default to the external
			// ids, so they start out null on a new instance.
			DEL_ExternalId = Util.CheckForNullableString(dr["DEL_ExternalId"]);
			DEL_ExternalSubId = Util.CheckForNullableString(dr["DEL_ExternalSubId"]);
			DEL_CodAmount = Util.CheckForNullableDecimal(dr["DEL_CodAmount"]);
			DEL_CodFreight = Util.CheckForNullableDecimal(dr["DEL_CodFreight"]);
			DEL_CodFee = Util.CheckForNullableDecimal(dr["DEL_CodFee"]);
			DEL_CodTax = Util.CheckForNullableDecimal(dr["DEL_CodTax"]);
			DEL_ExtraDimension1 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension1"]);
			DEL_ExtraDimension2 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension2"]);
			DEL_ExtraDimension3 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension3"]);
			DEL_ExtraDimension4 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension4"]);
			DEL_ExtraDimension5 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension5"]);
			DEL_CalculatedExtraDimension1 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension1"]);
			DEL_CalculatedExtraDimension2 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension2"]);
			DEL_CalculatedExtraDimension3 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension3"]);
			DEL_CalculatedExtraDimension4 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension4"]);
			DEL_CalculatedExtraDimension5 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension5"]);
			DEL_ExtraDimension1Weight = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension1Weight"]);
			DEL_ExtraDimension2Weight = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension2Weight"]);
			DEL_ExtraDimension3Weight = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension3Weight"]);
			DEL_ExtraDimension4Weight = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension4Weight"]);
			DEL_ExtraDimension5Weight = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension5Weight"]);
			// The prestored price and cost lookups are plain decimals read with direct casts, so
			// their columns must be non-null.
			DEL_DeliveryPrice_Lookup = (Decimal)dr["DEL_DeliveryPrice_Lookup"];
			DEL_DeliveryCost_Lookup = (Decimal)dr["DEL_DeliveryCost_Lookup"];
			DEL_AddServicePrice_Lookup = (Decimal)dr["DEL_AddServicePrice_Lookup"];
			DEL_ExpensePrice_Lookup = (Decimal)dr["DEL_ExpensePrice_Lookup"];
			DEL_DirectExpensePrice_Lookup = (Decimal)dr["DEL_DirectExpensePrice_Lookup"];
			DEL_CorrectionPrice_Lookup = (Decimal)dr["DEL_CorrectionPrice_Lookup"];
			DEL_SplitTax = (Boolean)dr["DEL_SplitTax"];
			// Overwrites the constructor's default of true with the stored value.
			DEL_ShowPriceDetails = (Boolean)dr["DEL_ShowPriceDetails"];
			DEL_ResetOrderDateOnFirstScan = (Boolean)dr["DEL_ResetOrderDateOnFirstScan"];
			DEL_ConsolidateOnInScan = (Boolean)dr["DEL_ConsolidateOnInScan"];
			DEL_DoNotExpectPod = (Boolean)dr["DEL_DoNotExpectPod"];
			// ToString runs before the helper, so DBNull reaches it as the empty string rather
			// than as DBNull. A non-string column value also reaches it in its text form.
			DEL_Guid = Util.CheckForNullString(dr["DEL_Guid"].ToString());
			// Read through a nullable helper; the constructor gives no default to this field.
			DEL_OrderExportId = Util.CheckForNullableString(dr["DEL_OrderExportId"]);
			DEL_ExtraId1 = (String)dr["DEL_ExtraId1"];
			DEL_ExtraId2 = (String)dr["DEL_ExtraId2"];
			DEL_ExtraId3 = (String)dr["DEL_ExtraId3"];
			DEL_ExtraId4 = (String)dr["DEL_ExtraId4"];
			DEL_ExtraId5 = (String)dr["DEL_ExtraId5"];
			DEL_ExternalCreditDone = (Boolean)dr["DEL_ExternalCreditDone"];
			DEL_ExternalCreditPrice = Util.CheckForNullableDecimal(dr["DEL_ExternalCreditPrice"]);
			DEL_ExternalCreditCalculatedPrice = Util.CheckForNullableDecimal(dr["DEL_ExternalCreditCalculatedPrice"]);
			DEL_ExternalCreditNumber = (String)dr["DEL_ExternalCreditNumber"];
			DEL_ExternalCreditDate = Util.CheckForNullableDate(dr["DEL_ExternalCreditDate"]);
			DEL_TimeFailureComment = (String)dr["DEL_TimeFailureComment"];
			DEL_ServiceTimeRemark = (String)dr["DEL_ServiceTimeRemark"];
			DEL_PromisedDeliveryTime = Util.CheckForNullableDate(dr["DEL_PromisedDeliveryTime"]);
			DEL_ValidOrderManualChange = (Boolean)dr["DEL_ValidOrderManualChange"];
			DEL_ReadyForInvoicingManualChange = (Boolean)dr["DEL_ReadyForInvoicingManualChange"];
			DEL_NotToBeInvoicedManualChange = (Boolean)dr["DEL_NotToBeInvoicedManualChange"];
			DEL_NotToBeCreditedManualChange = (Boolean)dr["DEL_NotToBeCreditedManualChange"];
			// Unlike the other manual-change flags, this one is read through a helper instead of a
			// direct cast, so this column is not required to be non-null for Load to succeed.
			DEL_IncludeInStatisticsManualChange = Util.CheckForNullBool(dr["DEL_IncludeInStatisticsManualChange"]);
			DEL_HideUntilScannedManualChange = (Boolean)dr["DEL_HideUntilScannedManualChange"];
			DEL_ResetOrderDateOnFirstScanManualChange = (Boolean)dr["DEL_ResetOrderDateOnFirstScanManualChange"];
			DEL_NoTerminalEDIManualChange = (Boolean)dr["DEL_NoTerminalEDIManualChange"];
			DEL_ConsolidateOnInscanManualChange = (Boolean)dr["DEL_ConsolidateOnInscanManualChange"];
			DEL_DoNotExpectPodManualChange = (Boolean)dr["DEL_DoNotExpectPodManualChange"];
			DEL_ExcludeFromTimeFailureManualChange = (Boolean)dr["DEL_ExcludeFromTimeFailureManualChange"];
			// Read through a helper rather than a direct cast.
			DEL_PartnerGuid_EdiImport = Util.CheckForNullString(dr["DEL_PartnerGuid_EdiImport"]);
			// The transaction and TIS fields are read with direct String casts, so their columns
			// must be non-null. The constructor gives them no default, so on a new instance they
			// stay null until Load runs.
			DEL_ExternalTransactionId1 = (String)dr["DEL_ExternalTransactionId1"];
			DEL_ExternalTransactionId2 = (String)dr["DEL_ExternalTransactionId2"];
			DEL_TISJobId = (String)dr["DEL_TISJobId"];
			DEL_TISState = (String)dr["DEL_TISState"];
			DEL_TISData = (String)dr["DEL_TISData"];
			// Must stay the last statement. The snapshot of original values has to include every
			// field assigned above; a field set after this line would look changed to any later
			// comparison against the originals.
			this.SetOriginalValues<Delivery>();
		}

		#endregion
	}
}
