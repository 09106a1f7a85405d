/*
 * Holds one row of an order search result and fills itself from ADO.NET DataRow objects whose
 * column names are the query's aliases. Load reads the main row: identifiers, flags, measures,
 * prices, both addresses, time windows, four scan snapshots, per-leg resource assignments and
 * aggregated text columns. LoadShipmentDetails and LoadPriceItemDetails each read another row and
 * overwrite part of the same properties, so the values left on the object depend on which loader
 * ran last. Every named column must exist in the row, and columns read by a direct cast must be
 * non-null, or the read throws partway through.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    #region OrderCheckSearchResult
    /// <summary>
    /// OrderCheckSearchResult
    /// </summary>		
    public class OrderCheckSearchResult : ModelBase
    {
		#region Delivery
		/// <summary>
		/// Set by Load through a direct cast, so a DBNull in the DEL_Id column throws
		/// InvalidCastException instead of leaving zero. DEL_DIS_Id, DEL_STS_Id, DEL_PLI_Id,
		/// DEL_PST_Id, DEL_PVT_Id, DEL_CUS_Id and DEL_USR_Id_Created are read the same way. The
		/// other DEL_ identifiers in this block go through Util.CheckForNullInteger, so their
		/// columns may be null.
		/// </summary>
		public Int32 DEL_Id { get; set; }
        /// <summary>
        /// Both are read through Util null helpers, so a row with no combination id or no
        /// consignment ids still loads. Whatever the helper returns for DBNull is what callers see
        /// here.
        /// </summary>
        public Int32 DEL_DEL_Id_Combination { get; set; }
        public string ConsignmentOrderIds { get; set; }
        public Int32 DEL_DIS_Id { get; set; }
        public Int32 DEL_STS_Id { get; set; }
        public Int32 DEL_PLI_Id { get; set; }
        public Int32 DEL_PST_Id { get; set; }
        public Int32 DEL_PVT_Id { get; set; }
        public Int32 DEL_PCO_Id { get; set; }
        public Int32 DEL_TAX_Id { get; set; }
        public Int32 DEL_CUS_Id { get; set; }
        public Int32 DEL_APR_Id { get; set; }
        public Int32 DEL_REG_Id { get; set; }
        public Int32 DEL_CNT_Id { get; set; }
        /// <summary>
        /// One REG_Id_ value per leg. The ten legs are PointToPoint, Pickup, Delivery, LineHaul1 to
        /// LineHaul5, Ferry1 and Ferry2, and the same legs recur in the Exists and per-leg resource
        /// groups further down. Load reads each REG_Id_ column right after that leg's SCO_Id
        /// column, always through the null helper.
        /// </summary>
        public Int32 REG_Id_Pickup { get; set; }
        public Int32 REG_Id_Delivery { get; set; }
        public Int32 REG_Id_PointToPoint { get; set; }
        public Int32 REG_Id_LineHaul1 { get; set; }
        public Int32 REG_Id_LineHaul2 { get; set; }
        public Int32 REG_Id_LineHaul3 { get; set; }
        public Int32 REG_Id_LineHaul4 { get; set; }
        public Int32 REG_Id_LineHaul5 { get; set; }
        public Int32 REG_Id_Ferry1 { get; set; }
        public Int32 REG_Id_Ferry2 { get; set; }
        public Int32 DEL_USR_Id_Created { get; set; }
        public Int32 DEL_TRA_Id { get; set; }
        public Int32 DEL_TFR_Id { get; set; }
        /// <summary>
        /// Non-nullable DateTime values filled by direct casts, so both columns must be non-null in
        /// every row passed to Load.
        /// </summary>
        public DateTime DEL_CreateDate { get; set; }
        public DateTime DEL_OrderDate { get; set; }
        /// <summary>
        /// Filled by direct Boolean casts, so each column must hold a non-null bit.
        /// ReadyForDispatching, NotToBeInvoiced and NotToBeCredited are read from columns with
        /// exactly those names, with no DEL_ prefix.
        /// </summary>
        public Boolean DEL_ReadyForInvoicing { get; set; }
        public Boolean ReadyForDispatching { get; set; }
        public Boolean NotToBeInvoiced { get; set; }
        public Boolean NotToBeCredited { get; set; }
        public Boolean DEL_ExcludeFromTimeFailure { get; set; }
        public Boolean DEL_ResetOrderDateOnFirstScan { get; set; }
        public Boolean DEL_CreditConsignment { get; set; }
        /// <summary>
        /// The only nullable flag in this block. Load reads it from the IncludeInStatistics column,
        /// without the DEL_ prefix, through Util.CheckForNullableBool, and the nullable type lets
        /// an absent value stay apart from false.
        /// </summary>
        public Boolean? DEL_IncludeInStatistics { get; set; }
        /// <summary>
        /// Load reads DEL_HideUntilScanned from the HideUntilScanned column and
        /// DEL_ConsolidateOnInscan from DEL_ConsolidateOnInScan, so renaming either property does
        /// not change which column is read.
        /// </summary>
        public Boolean DEL_HideUntilScanned { get; set; }
        public Boolean DEL_ConsolidateOnInscan { get; set; }
        public Boolean DEL_DoNotExpectPod { get; set; }
        public Boolean DEL_NoTerminalEDI { get; set; }
        /// <summary>
        /// These text fields are read by direct String casts, so the query has to return a string
        /// for each of them, for example an empty one, rather than DBNull.
        /// </summary>
        public string DEL_ProjectNumber { get; set; }
		public String DEL_GoodsType { get; set; }
		public String DEL_Text { get; set; }
		public String DEL_ExtraText { get; set; }
        public String DEL_SenderInstruction { get; set; }
		public String DEL_ExternalMessage { get; set; }
		/// <summary>
		/// Each measure comes in three independently loaded forms: the DEL_ value, its
		/// DEL_Calculated counterpart, and an Original counterpart further down. Nothing in this
		/// class derives one form from another. All of them are nullable, so an unset measure can
		/// stay null rather than zero.
		/// </summary>
		public Decimal? ManualPrice { get; set; }
		public Decimal? DEL_Volume { get; set; }
		public Decimal? DEL_Area { get; set; }
        public Decimal? DEL_LoadMeter { get; set; }
        public Decimal? DEL_Weight { get; set; }
        public Int32? DEL_Packages { get; set; }
        public Decimal? DEL_ExtraDimension1 { get; set; }
        public Decimal? DEL_ExtraDimension2 { get; set; }
        public Decimal? DEL_ExtraDimension3 { get; set; }
        public Decimal? DEL_ExtraDimension4 { get; set; }
        public Decimal? DEL_ExtraDimension5 { get; set; }
        public Decimal? DEL_CalculatedVolume { get; set; }
        public Decimal? DEL_CalculatedArea { get; set; }
        public Decimal? DEL_CalculatedLoadMeter { get; set; }
        public Decimal? DEL_CalculatedWeight { get; set; }
        public Int32? DEL_CalculatedPackages { get; set; }
        public Decimal? DEL_CalculatedExtraDimension1 { get; set; }
        public Decimal? DEL_CalculatedExtraDimension2 { get; set; }
        public Decimal? DEL_CalculatedExtraDimension3 { get; set; }
        public Decimal? DEL_CalculatedExtraDimension4 { get; set; }
        public Decimal? DEL_CalculatedExtraDimension5 { get; set; }
        /// <summary>
        /// PricingWeight and the two time values come from columns of the same names.
        /// DEL_DistanceKM and DEL_CalculatedDistanceKM are read from DistanceKM and
        /// CalculatedDistanceKM, which have no DEL_ prefix.
        /// </summary>
        public Decimal? PricingWeight { get; set; }
		public Decimal? TimeMinutes { get; set; }
		public Decimal? CalculatedTimeMinutes { get; set; }
		public Decimal? DEL_DistanceKM { get; set; }
        public Decimal? DEL_CalculatedDistanceKM { get; set; }
        /// <summary>
        /// The freight bill and the two references are cast directly and must be non-null.
        /// DEL_ExternalId and DEL_ExternalIdExport go through Util.CheckForNullableString, the
        /// latter from the ExternalIdExport column.
        /// </summary>
        public string DEL_FreightBill { get; set; }
        public string DEL_SenderReference { get; set; }
        public string DEL_ReceiverReference { get; set; }
        public String DEL_ExternalId { get; set; }
        public String DEL_ExternalIdExport { get; set; }
        /// <summary>
        /// The rating is nullable and read via the helper. The rating comment is a direct String
        /// cast, so its column must be non-null even when there is no rating.
        /// </summary>
        public Int32? DEL_Rating { get; set; }
		public String DEL_RatingComment { get; set; }
		/// <summary>
		/// Non-nullable money values, each read through Util.CheckForNullDecimal from a column of
		/// the same name. The exception is Price_AddService, which is read from PriceAddService.
		/// They arrive already computed in the row; the class does no arithmetic between Price, the
		/// corrections, the expenses or Result.
		/// </summary>
		public Decimal Price { get; set; }
        public Decimal Price_AddService { get; set; }
		public Decimal CorrectionPrice { get; set; }
		public Decimal PriceWithoutCorrections { get; set; }
		public Decimal PriceExpense { get; set; }
		public Decimal Result { get; set; }
		public Decimal PriceWithoutFuelExtra { get; set; }
		public Decimal DeliveryPrice { get; set; }
		public Decimal DeliveryPriceWithoutFuelExtra { get; set; }
		public Decimal PriceDirectExpense { get; set; }
		public Decimal ResourceValue { get; set; }
		/// <summary>
		/// DEL_Guid is read through the null string helper. DEL_ExtraId1 to DEL_ExtraId5 are direct
		/// casts, so all five columns must be non-null.
		/// </summary>
		public String DEL_Guid { get; set; }
		public String DEL_ExtraId1 { get; set; }
		public String DEL_ExtraId2 { get; set; }
		public String DEL_ExtraId3 { get; set; }
		public String DEL_ExtraId4 { get; set; }
		public String DEL_ExtraId5 { get; set; }
		/// <summary>
		/// In this block the done flag and the credit number are direct casts and must be non-null.
		/// The two credit prices and the credit date are nullable and go through the helpers.
		/// </summary>
		public Boolean DEL_ExternalCreditDone { get; set; }
		public Decimal? DEL_ExternalCreditPrice { get; set; }
		public Decimal? DEL_ExternalCreditCalculatedPrice { get; set; }
		public String DEL_ExternalCreditNumber { get; set; }
		public DateTime? DEL_ExternalCreditDate { get; set; }
		public String DEL_TimeFailureComment { get; set; }
		public String DEL_ServiceTimeRemark { get; set; }
		public DateTime? DEL_PromisedDeliveryTime { get; set; }
		/// <summary>
		/// Sender-side address. In Load, ADR_COU_Id_From and the text fields are direct casts,
		/// while the customer and GZO ids use the helper. LoadShipmentDetails re-reads these
		/// through the helper and ToString, except ADR_City_From and CustomerOrHubCode_From, which
		/// keep the values Load gave them.
		/// </summary>
		public Int32 ADR_CUS_Id_From { get; set; }
		public Int32 ADR_COU_Id_From { get; set; }
		public Int32 ADR_GZO_Id_From { get; set; }
		public String ADR_AddrLine1_From { get; set; }
		public String ADR_AddrLine2_From { get; set; }
		public String ADR_AddrLine3_From { get; set; }
		public String ADR_Company_From { get; set; }
		public String ADR_Street_From { get; set; }
		public String ADR_StreetNo_From { get; set; }
		public String ADR_ZipCode_From { get; set; }
		public String ADR_City_From { get; set; }
		public String ADR_Phone_From { get; set; }
		public String ADR_EntreCode_From { get; set; }
		public String CustomerOrHubCode_From { get; set; }
		/// <summary>
		/// Receiver-side address, loaded like the sender side. ADR_City_To and CustomerOrHubCode_To
		/// are likewise set only by Load, so after LoadShipmentDetails they can describe a
		/// different address than the street lines beside them.
		/// </summary>
		public Int32 ADR_CUS_Id_To { get; set; }
		public Int32 ADR_COU_Id_To { get; set; }
		public Int32 ADR_GZO_Id_To { get; set; }
		public String ADR_AddrLine1_To { get; set; }
		public String ADR_AddrLine2_To { get; set; }
		public String ADR_AddrLine3_To { get; set; }
		public String ADR_Company_To { get; set; }
		public String ADR_Street_To { get; set; }
		public String ADR_StreetNo_To { get; set; }
		public String ADR_ZipCode_To { get; set; }
		public String ADR_City_To { get; set; }
		public String ADR_EntreCode_To { get; set; }
		public String ADR_Phone_To { get; set; }
		public String CustomerOrHubCode_To { get; set; }
		/// <summary>
		/// Load reads these from ADR_HUB_Id_Pickup and ADR_HUB_Id_Delivery. LoadShipmentDetails
		/// replaces them with the ADR_HUB_Id_From and ADR_HUB_Id_To columns of its own row.
		/// </summary>
		public Int32 ADR_HUB_Id_Pickup { get; set; }
		public Int32 ADR_HUB_Id_Delivery { get; set; }
		/// <summary>
		/// The OSC_ block is read only by Load, all through null helpers, so a row with no OSC_
		/// data loads without throwing. Load reads OSC_ValidFromDate from a column spelled
		/// OSC_ValidfromDate.
		/// </summary>
		public Int32 OSC_Id { get; set; }
		public DateTime? OSC_ValidFromDate { get; set; }
		public DateTime? OSC_ValidUntilDate { get; set; }
		public String OSC_Options { get; set; }
		public Int32 OSC_Type { get; set; }
		public Int32 OSC_Interval { get; set; }
		public Boolean OSC_Weekdays { get; set; }
		public Boolean OSC_Holidays { get; set; }
		public Boolean OSC_DaysBeforeHolidays { get; set; }
		public Boolean OSC_AutoGenerate { get; set; }
		/// <summary>
		/// Times and dates are kept in separate DateTime? fields. Load and LoadShipmentDetails read
		/// all ten of these from identically named columns, so shipment values replace consignment
		/// values whenever the shipment loader runs second.
		/// </summary>
		public DateTime? EarliestPickupTime { get; set; }
		public DateTime? LatestPickupTime { get; set; }
		public DateTime? EarliestPickupDate { get; set; }
		public DateTime? LatestPickupDate { get; set; }
		public DateTime? EarliestDeliveryTime { get; set; }
		public DateTime? LatestDeliveryTime { get; set; }
		public DateTime? EarliestDeliveryDate { get; set; }
		public DateTime? LatestDeliveryDate { get; set; }
		public DateTime? LogPickupTime { get; set; }
		public DateTime? LogDeliveryTime { get; set; }
		/// <summary>
		/// Nullable ids paired with their names, which come through the null string helper. A row
		/// without a DEL_CRE_Id or DEL_CPR_Id therefore loads without throwing.
		/// </summary>
		public Int32? DEL_CRE_Id { get; set; }
		public String CRE_Name { get; set; }
		public Int32? DEL_CPR_Id { get; set; }
		public String CPR_Name { get; set; }
		/// <summary>
		/// The three customer strings are direct casts and must be non-null. CUS_CSG_Id goes
		/// through the integer helper.
		/// </summary>
		public String CUS_CustomerCode { get; set; }
		public String CUS_CustomerNumber { get; set; }
		public String CUS_Name { get; set; }
		public Int32 CUS_CSG_Id { get; set; }
		public String Containers { get; set; }
		public String DeliveryOptions { get; set; }
		public String ProductSummary { get; set; }
		/// <summary>
		/// Four scan snapshots (FirstScan, LatestScan, ArrivalScan, DepartureScan) share the same
		/// nine fields: time, PSY_Id, HUB_Id, resource, SCO_Id, EMP_Id, VHC_Id, POD flag and
		/// comment. Load reads every one through null helpers, so a consignment with no scans at
		/// all still loads.
		/// </summary>
		public DateTime? ScanTime_FirstScan { get; set; }
		public Int32 PSY_Id_FirstScan { get; set; }
		public Int32 HUB_Id_FirstScan { get; set; }
		public Int32 OFF_Id_Resource_FirstScan { get; set; }
		public Int32 SCO_Id_FirstScan { get; set; }
		public Int32 EMP_Id_FirstScan { get; set; }
		public Int32 VHC_Id_FirstScan { get; set; }
		public Boolean HasPod_FirstScan { get; set; }
		public String ScanComment_FirstScan { get; set; }
		public DateTime? ScanTime_LatestScan { get; set; }
		public Int32 PSY_Id_LatestScan { get; set; }
		public Int32 HUB_Id_LatestScan { get; set; }
		public Int32 OFF_Id_Resource_LatestScan { get; set; }
		public Int32 SCO_Id_LatestScan { get; set; }
		public Int32 EMP_Id_LatestScan { get; set; }
		public Int32 VHC_Id_LatestScan { get; set; }
		public Boolean HasPod_LatestScan { get; set; }
		public String ScanComment_LatestScan { get; set; }
		public DateTime? ScanTime_ArrivalScan { get; set; }
		public Int32 PSY_Id_ArrivalScan { get; set; }
		public Int32 HUB_Id_ArrivalScan { get; set; }
		public Int32 OFF_Id_Resource_ArrivalScan { get; set; }
		public Int32 SCO_Id_ArrivalScan { get; set; }
		public Int32 EMP_Id_ArrivalScan { get; set; }
		public Int32 VHC_Id_ArrivalScan { get; set; }
		public Boolean HasPod_ArrivalScan { get; set; }
		public String ScanComment_ArrivalScan { get; set; }
		public DateTime? ScanTime_DepartureScan { get; set; }
		public Int32 PSY_Id_DepartureScan { get; set; }
		public Int32 HUB_Id_DepartureScan { get; set; }
		public Int32 OFF_Id_Resource_DepartureScan { get; set; }
		public Int32 SCO_Id_DepartureScan { get; set; }
		public Int32 EMP_Id_DepartureScan { get; set; }
		public Int32 VHC_Id_DepartureScan { get; set; }
		public Boolean HasPod_DepartureScan { get; set; }
		public String ScanComment_DepartureScan { get; set; }
		/// <summary>
		/// Cost is nullable and read from the Cost column. The income and cost pairs that follow
		/// are non-nullable and come from differently named columns.
		/// </summary>
		public Decimal? Cost { get; set; }
		/// <summary>
		/// Each figure has a plain and a _Shipment form. Load reads DirectIncome, DirectCost,
		/// IndirectIncome and IndirectCost from RCU_Income, RCU_Cost, RCU_IndirectIncome and
		/// RCU_IndirectCost, and the _Shipment variants from SHI_Income, SHI_Cost,
		/// SHI_IndirectIncome and SHI_IndirectCost.
		/// </summary>
		public Decimal DirectIncome { get; set; }
		public Decimal DirectIncome_Shipment { get; set; }
		public Decimal DirectCost { get; set; }
		public Decimal DirectCost_Shipment { get; set; }
		public Decimal IndirectIncome { get; set; }
		public Decimal IndirectIncome_Shipment { get; set; }
		public Decimal IndirectCost { get; set; }
		public Decimal IndirectCost_Shipment { get; set; }
		/// <summary>
		/// All POD_ values are loaded through null helpers. Time and date are separate nullable
		/// fields, and the two POT ids are non-nullable integers.
		/// </summary>
		public String POD_Descr { get; set; }
		public String POD_Comment { get; set; }
		public String POD_Name { get; set; }
		public DateTime? POD_Time { get; set; }
		public DateTime? POD_Date { get; set; }
		public Int32 POD_POT_Id { get; set; }
		public Int32 POD_POT_Id_Sub { get; set; }
		/// <summary>
		/// Per-package data is held as single strings from the query. The missing and scanned
		/// counts are nullable, so the absence of a count can be told apart from zero.
		/// </summary>
		public String PackageIds { get; set; }
		public String PackageTypes { get; set; }
		public String PackageGoodsTypes { get; set; }
		public String PackageTexts { get; set; }
		public Int32? MissingPackages { get; set; }
		public Int32? ScannedPackages { get; set; }
		/// <summary>
		/// PriceItems and the invoice strings are read via the null string helper. InvoiceNumbers
		/// and InvoiceDates already start as empty strings in the constructor, before any loader
		/// runs.
		/// </summary>
		public String PriceItems { get; set; }
		public String InvoiceNumbers { get; set; }
		public String InvoiceDates { get; set; }
		public DateTime? InvoiceCreateDate { get; set; }
		public string AttachmentFileTypes { get; set; }
		public string SupplierBillNumbers { get; set; }
		/// <summary>
		/// Discount and FuelExtra are non-nullable. Tax is declared nullable but is filled through
		/// Util.CheckForNullDecimal, the same helper used for the non-nullable amounts.
		/// </summary>
		public decimal Discount { get; set; }
		public decimal FuelExtra { get; set; }
		public decimal? Tax { get; set; }
		public Int32 ShipmentCount { get; set; }
		/// <summary>
		/// One flag for each of the ten legs, read through Util.CheckForNullBool from columns
		/// spelled with an underscore, for example Exists_LineHaul1.
		/// </summary>
		public Boolean ExistsPointToPoint { get; set; }
		public Boolean ExistsPickup { get; set; }
		public Boolean ExistsDelivery { get; set; }
		public Boolean ExistsLineHaul1 { get; set; }
		public Boolean ExistsLineHaul2 { get; set; }
		public Boolean ExistsLineHaul3 { get; set; }
		public Boolean ExistsLineHaul4 { get; set; }
		public Boolean ExistsLineHaul5 { get; set; }
		public Boolean ExistsFerry1 { get; set; }
        public Boolean ExistsFerry2 { get; set; }
        /// <summary>
        /// Per-leg costs exist only for eight legs, with no Ferry1 or Ferry2 counterparts. Each one
        /// is read from a Cost_ column such as Cost_Pickup.
        /// </summary>
        public Decimal? CostPointToPoint { get; set; }
        public Decimal? CostPickup { get; set; }
        public Decimal? CostDelivery { get; set; }
        public Decimal? CostLineHaul1 { get; set; }
        public Decimal? CostLineHaul2 { get; set; }
        public Decimal? CostLineHaul3 { get; set; }
        public Decimal? CostLineHaul4 { get; set; }
        public Decimal? CostLineHaul5 { get; set; }
		/// <summary>
		/// Despite the property names, Load fills these from the ManualPrice_ columns, for example
		/// ManualPrice_Delivery. As with the costs, the ferry legs have none.
		/// </summary>
		public Decimal? ResourcePricePickup { get; set; }
		public Decimal? ResourcePriceDelivery { get; set; }
        public Decimal? ResourcePricePointToPoint { get; set; }
        public Decimal? ResourcePriceLineHaul1 { get; set; }
        public Decimal? ResourcePriceLineHaul2 { get; set; }
        public Decimal? ResourcePriceLineHaul3 { get; set; }
        public Decimal? ResourcePriceLineHaul4 { get; set; }
        public Decimal? ResourcePriceLineHaul5 { get; set; }
		/// <summary>
		/// The resource set without a leg suffix. Load reads it from OFF_Id_Resource, EMP_Id,
		/// VHC_Id, VHC_Id_Trailer, SCO_Id and WSE_Id. LoadShipmentDetails replaces all of them
		/// except WSE_Id with its SHI_-prefixed columns.
		/// </summary>
		public Int32 OFF_Id_Resource { get; set; }
		public Int32 EMP_Id { get; set; }
		public Int32 VHC_Id { get; set; }
		public Int32 VHC_Id_Trailer { get; set; }
		public Int32 WSE_Id { get; set; }
		public Int32 SCO_Id { get; set; }
		/// <summary>
		/// Six resource ids for each of the ten legs, plus the REG_Id_ declared above. They are set
		/// only by Load, through the integer helper, so each is whatever that helper yields when
		/// the leg has no assignment.
		/// </summary>
		public Int32 OFF_Id_Resource_PointToPoint { get; set; }
		public Int32 EMP_Id_PointToPoint { get; set; }
		public Int32 VHC_Id_PointToPoint { get; set; }
		public Int32 VHC_Id_Trailer_PointToPoint { get; set; }
		public Int32 WSE_Id_PointToPoint { get; set; }
		public Int32 SCO_Id_PointToPoint { get; set; }
		public Int32 OFF_Id_Resource_Pickup { get; set; }
		public Int32 EMP_Id_Pickup { get; set; }
		public Int32 VHC_Id_Pickup { get; set; }
		public Int32 VHC_Id_Trailer_Pickup { get; set; }
		public Int32 WSE_Id_Pickup { get; set; }
		public Int32 SCO_Id_Pickup { get; set; }
		public Int32 OFF_Id_Resource_Delivery { get; set; }
		public Int32 EMP_Id_Delivery { get; set; }
		public Int32 VHC_Id_Delivery { get; set; }
		public Int32 VHC_Id_Trailer_Delivery { get; set; }
		public Int32 WSE_Id_Delivery { get; set; }
        public Int32 SCO_Id_Delivery { get; set; }
        public Int32 OFF_Id_Resource_LineHaul1 { get; set; }
        public Int32 EMP_Id_LineHaul1 { get; set; }
        public Int32 VHC_Id_LineHaul1 { get; set; }
        public Int32 VHC_Id_Trailer_LineHaul1 { get; set; }
        public Int32 WSE_Id_LineHaul1 { get; set; }
        public Int32 SCO_Id_LineHaul1 { get; set; }
        public Int32 OFF_Id_Resource_LineHaul2 { get; set; }
        public Int32 EMP_Id_LineHaul2 { get; set; }
        public Int32 VHC_Id_LineHaul2 { get; set; }
        public Int32 VHC_Id_Trailer_LineHaul2 { get; set; }
        public Int32 WSE_Id_LineHaul2 { get; set; }
        public Int32 SCO_Id_LineHaul2 { get; set; }
        public Int32 OFF_Id_Resource_LineHaul3 { get; set; }
        public Int32 EMP_Id_LineHaul3 { get; set; }
        public Int32 VHC_Id_LineHaul3 { get; set; }
        public Int32 VHC_Id_Trailer_LineHaul3 { get; set; }
        public Int32 WSE_Id_LineHaul3 { get; set; }
        public Int32 SCO_Id_LineHaul3 { get; set; }
        public Int32 OFF_Id_Resource_LineHaul4 { get; set; }
        public Int32 EMP_Id_LineHaul4 { get; set; }
        public Int32 VHC_Id_LineHaul4 { get; set; }
        public Int32 VHC_Id_Trailer_LineHaul4 { get; set; }
        public Int32 WSE_Id_LineHaul4 { get; set; }
        public Int32 SCO_Id_LineHaul4 { get; set; }
        public Int32 OFF_Id_Resource_LineHaul5 { get; set; }
        public Int32 EMP_Id_LineHaul5 { get; set; }
        public Int32 VHC_Id_LineHaul5 { get; set; }
        public Int32 VHC_Id_Trailer_LineHaul5 { get; set; }
        public Int32 WSE_Id_LineHaul5 { get; set; }
        public Int32 SCO_Id_LineHaul5 { get; set; }
        public Int32 OFF_Id_Resource_Ferry1 { get; set; }
        public Int32 EMP_Id_Ferry1 { get; set; }
        public Int32 VHC_Id_Ferry1 { get; set; }
        public Int32 VHC_Id_Trailer_Ferry1 { get; set; }
        public Int32 WSE_Id_Ferry1 { get; set; }
        public Int32 SCO_Id_Ferry1 { get; set; }
        public Int32 OFF_Id_Resource_Ferry2 { get; set; }
        public Int32 EMP_Id_Ferry2 { get; set; }
        public Int32 VHC_Id_Ferry2 { get; set; }
        public Int32 VHC_Id_Trailer_Ferry2 { get; set; }
        public Int32 WSE_Id_Ferry2 { get; set; }
        public Int32 SCO_Id_Ferry2 { get; set; }
        /// <summary>
        /// Among the three loaders, only LoadShipmentDetails sets these. After Load alone they keep
        /// their default of null.
        /// </summary>
        public int? SHI_Id { get; set; }
        public int? SHI_DEL_Id_Consignment { get; set; }
        public int? SHI_STS_Id { get; set; }
        public int? SHI_STY_Id { get; set; }
        public int? SHI_PST_Id_ResourcePricing { get; set; }
        public int? SHI_REG_Id { get; set; }
        public DateTime? SHI_ShipmentDate { get; set; }
		public String SHI_SubcontractorResource { get; set; }
        public String ROU_Name { get; set; }
        /// <summary>
        /// Among the three loaders, only LoadPriceItemDetails sets the PIT_ values. Until it runs
        /// they hold their defaults: null for the nullable and string members, and false for
        /// PIT_ContractorInvoiceDone.
        /// </summary>
        public Int32? PIT_Id { get; set; }
        public string PIT_Code { get; set; }
        public string PIT_Name { get; set; }
        public string PIT_Descr { get; set; }
        public decimal? PIT_ContractorActualCost { get; set; }
        public decimal? PIT_ContractorExpectedCost { get; set; }
        public string PIT_ContractorInvoiceNo { get; set; }
        public DateTime? PIT_ContractorInvoiceDate { get; set; }
        public Boolean PIT_ContractorInvoiceDone { get; set; }
        public int OFF_Id_PIT_Resource { get; set; }
        public int VHC_Id_PIT_Resource { get; set; }
        public int EMP_Id_PIT_Resource { get; set; }
        public int SCO_Id_PIT_Resource { get; set; }
        /// <summary>
        /// The damage values are read by Load from columns of the same names through the null
        /// helpers. The count is a non-nullable integer.
        /// </summary>
        public int DamageCount { get; set; }
        public string DamageComments { get; set; }
        public string DamageTypes { get; set; }
        public string DamageEvents { get; set; }
        public string DamageReasons { get; set; }
        /// <summary>
        /// These are loaded by Load from columns of the same names, separately from the DEL_ and
        /// DEL_Calculated measures. Length and width appear only in this Original group.
        /// </summary>
        public Decimal? OriginalVolume { get; set; }
        public Decimal? OriginalArea { get; set; }
        public Decimal? OriginalLoadMeter { get; set; }
        public Decimal? OriginalLength { get; set; }
        public Decimal? OriginalWidth { get; set; }
        public Decimal? OriginalWeight { get; set; }
        public Int32? OriginalPackages { get; set; }
        public Decimal? OriginalPricingWeight { get; set; }
        public Decimal? OriginalExtraDimension1 { get; set; }
        public Decimal? OriginalExtraDimension2 { get; set; }
        public Decimal? OriginalExtraDimension3 { get; set; }
        public Decimal? OriginalExtraDimension4 { get; set; }
        public Decimal? OriginalExtraDimension5 { get; set; }
        /// <summary>
        /// Aggregated list strings, read by Load through the null string helper and not touched by
        /// the other loaders.
        /// </summary>
        public string LooseItems { get; set; }
        public string AssignmentLists { get; set; }
        public string ScannedAssignmentLists { get; set; }
        /// <summary>
        /// Load fills these from the PriceItemExtraId1 to PriceItemExtraId8 columns through the
        /// helper. LoadPriceItemDetails overwrites them from PIT_ExtraId1 to PIT_ExtraId8 by direct
        /// cast.
        /// </summary>
        public string PriceItemExtraId1 { get; set; }
        public string PriceItemExtraId2 { get; set; }
        public string PriceItemExtraId3 { get; set; }
        public string PriceItemExtraId4 { get; set; }
        public string PriceItemExtraId5 { get; set; }
        public string PriceItemExtraId6 { get; set; }
        public string PriceItemExtraId7 { get; set; }
        public string PriceItemExtraId8 { get; set; }
        /// <summary>
        /// Read by Load through a direct Boolean cast immediately after DEL_OrderDate, so its
        /// column must be non-null.
        /// </summary>
        public Boolean DEL_Trashed { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Only InvoiceNumbers and InvoiceDates get non-null starting values. Every other
        /// reference-typed property stays null until a loader assigns it.
        /// </summary>
        public OrderCheckSearchResult()
        {
            InvoiceNumbers = string.Empty;
            InvoiceDates = string.Empty;
        }
		#endregion

		#region Load
		/// <summary>
		/// Copies one main result row into the properties, in a fixed order, and dr must be
		/// non-null. Indexing by a name the row's table lacks throws ArgumentException, and a
		/// direct cast on DBNull throws InvalidCastException. Either way, properties assigned
		/// before the failing line keep their new values and the rest keep their old ones.
		/// </summary>
		public void Load(DataRow dr)
        {
			// OFF_Id is not declared in this class; it is inherited from ModelBase. As the first,
			// direct-cast read, a DBNull OFF_Id makes Load fail before any other property changes.
			OFF_Id = (Int32)dr["OFF_Id"];
			DEL_Id = (Int32)dr["DEL_Id"];
			// Throughout Load, a direct cast marks a column the query must return non-null, while
			// a Util.CheckForNull call marks a column that may be DBNull.
			DEL_DEL_Id_Combination = Util.CheckForNullInteger(dr["DEL_DEL_Id_Combination"]);
            ConsignmentOrderIds = Util.CheckForNullString(dr["ConsignmentOrderIds"]);
            DEL_DIS_Id = (Int32)dr["DEL_DIS_Id"];
			DEL_STS_Id  = (Int32)dr["DEL_STS_Id"];
			DEL_PLI_Id  = (Int32)dr["DEL_PLI_Id"];	
			DEL_PST_Id  = (Int32)dr["DEL_PST_Id"];	
			DEL_PVT_Id = (Int32)dr["DEL_PVT_Id"];
			DEL_PCO_Id  = Util.CheckForNullInteger(dr["DEL_PCO_Id"]);
			DEL_TAX_Id  = Util.CheckForNullInteger(dr["DEL_TAX_Id"]);
			DEL_CUS_Id  = (Int32)dr["DEL_CUS_Id"];
			DEL_APR_Id  = Util.CheckForNullInteger(dr["DEL_APR_Id"]);
			DEL_REG_Id  = Util.CheckForNullInteger(dr["DEL_REG_Id"]);
			DEL_USR_Id_Created = (Int32)dr["DEL_USR_Id_Created"];
			DEL_TRA_Id  = Util.CheckForNullInteger(dr["DEL_TRA_Id"]);
			DEL_TFR_Id  = Util.CheckForNullInteger(dr["DEL_TFR_Id"]);
			DEL_CNT_Id = Util.CheckForNullInteger(dr["DEL_CNT_Id"]);
			// DateTime casts fail on DBNull exactly like the integer casts, so both dates are
			// mandatory in the source row.
			DEL_CreateDate = (DateTime)dr["DEL_CreateDate"];
			DEL_OrderDate = (DateTime)dr["DEL_OrderDate"];
            DEL_Trashed = (Boolean)dr["DEL_Trashed"];
            DEL_ReadyForInvoicing = (Boolean)dr["DEL_ReadyForInvoicing"];
            ReadyForDispatching = (Boolean)dr["ReadyForDispatching"];
            NotToBeInvoiced = (Boolean)dr["NotToBeInvoiced"];
            NotToBeCredited = (Boolean)dr["NotToBeCredited"];
            DEL_ExcludeFromTimeFailure = (Boolean)dr["DEL_ExcludeFromTimeFailure"];
            DEL_ResetOrderDateOnFirstScan = (Boolean)dr["DEL_ResetOrderDateOnFirstScan"];
			DEL_CreditConsignment = (Boolean)dr["DEL_CreditConsignment"];
            // The column here is IncludeInStatistics, and the next line reads HideUntilScanned.
            // Neither carries the DEL_ prefix that the properties do.
            DEL_IncludeInStatistics = Util.CheckForNullableBool(dr["IncludeInStatistics"]);
            DEL_HideUntilScanned = (Boolean)dr["HideUntilScanned"];
            DEL_ConsolidateOnInscan = (Boolean)dr["DEL_ConsolidateOnInScan"];
            DEL_DoNotExpectPod = (Boolean)dr["DEL_DoNotExpectPod"];
            DEL_NoTerminalEDI = (Boolean)dr["DEL_NoTerminalEDI"];
            // From here to DEL_ExternalMessage every value is a direct String cast. A DBNull in
            // any of these six columns stops Load at that line.
            DEL_ProjectNumber = (String)dr["DEL_ProjectNumber"];
            DEL_GoodsType = (String)dr["DEL_GoodsType"];
            DEL_Text = (String)dr["DEL_Text"];
			DEL_ExtraText = (String)dr["DEL_ExtraText"];
			DEL_SenderInstruction = (String)dr["DEL_SenderInstruction"];
			DEL_ExternalMessage = (String)dr["DEL_ExternalMessage"];
            ManualPrice = Util.CheckForNullableDecimal(dr["ManualPrice"]);
			DEL_Volume = Util.CheckForNullableDecimal(dr["DEL_Volume"]);
			DEL_Area = Util.CheckForNullableDecimal(dr["DEL_Area"]);
			DEL_LoadMeter = Util.CheckForNullableDecimal(dr["DEL_LoadMeter"]);
            DEL_Weight = Util.CheckForNullableDecimal(dr["DEL_Weight"]);
            DEL_Packages = Util.CheckForNullableInteger(dr["DEL_Packages"]);
            DEL_ExtraDimension1 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension1"]);
            DEL_ExtraDimension2 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension2"]);
            DEL_ExtraDimension3 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension3"]);
            DEL_ExtraDimension4 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension4"]);
            DEL_ExtraDimension5 = Util.CheckForNullableDecimal(dr["DEL_ExtraDimension5"]);
            DEL_CalculatedVolume = Util.CheckForNullableDecimal(dr["DEL_CalculatedVolume"]);
            DEL_CalculatedArea = Util.CheckForNullableDecimal(dr["DEL_CalculatedArea"]);
            DEL_CalculatedLoadMeter = Util.CheckForNullableDecimal(dr["DEL_CalculatedLoadMeter"]);
            DEL_CalculatedWeight = Util.CheckForNullableDecimal(dr["DEL_CalculatedWeight"]);
            DEL_CalculatedPackages = Util.CheckForNullableInteger(dr["DEL_CalculatedPackages"]);
            DEL_CalculatedExtraDimension1 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension1"]);
            DEL_CalculatedExtraDimension2 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension2"]);
            DEL_CalculatedExtraDimension3 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension3"]);
            DEL_CalculatedExtraDimension4 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension4"]);
            DEL_CalculatedExtraDimension5 = Util.CheckForNullableDecimal(dr["DEL_CalculatedExtraDimension5"]);
            PricingWeight = Util.CheckForNullableDecimal(dr["PricingWeight"]);
			TimeMinutes = Util.CheckForNullableDecimal(dr["TimeMinutes"]);
			CalculatedTimeMinutes = Util.CheckForNullableDecimal(dr["CalculatedTimeMinutes"]);
			// The two distance columns are named without the DEL_ prefix, unlike the measure
			// columns above them.
			DEL_DistanceKM = Util.CheckForNullableDecimal(dr["DistanceKM"]);
            DEL_CalculatedDistanceKM = Util.CheckForNullableDecimal(dr["CalculatedDistanceKM"]);
            DEL_FreightBill = (String)dr["DEL_FreightBill"];
            DEL_SenderReference = (String)dr["DEL_SenderReference"];
            DEL_ReceiverReference = (String)dr["DEL_ReceiverReference"];
            DEL_ExternalId = Util.CheckForNullableString(dr["DEL_ExternalId"]);
            DEL_ExternalIdExport = Util.CheckForNullableString(dr["ExternalIdExport"]);
            DEL_Rating = Util.CheckForNullableInteger(dr["DEL_Rating"]);
			DEL_RatingComment = (String)dr["DEL_RatingComment"];
			// Every money value from Price to ResourceValue goes through CheckForNullDecimal into
			// a non-nullable decimal, so a null price column does not throw.
			Price = Util.CheckForNullDecimal(dr["Price"]);
            Price_AddService = Util.CheckForNullDecimal(dr["PriceAddService"]);
			CorrectionPrice = Util.CheckForNullDecimal(dr["CorrectionPrice"]);
			PriceWithoutCorrections = Util.CheckForNullDecimal(dr["PriceWithoutCorrections"]);
			PriceExpense = Util.CheckForNullDecimal(dr["PriceExpense"]);
			Result = Util.CheckForNullDecimal(dr["Result"]);
			PriceWithoutFuelExtra = Util.CheckForNullDecimal(dr["PriceWithoutFuelExtra"]);
			DeliveryPrice = Util.CheckForNullDecimal(dr["DeliveryPrice"]);
			DeliveryPriceWithoutFuelExtra = Util.CheckForNullDecimal(dr["DeliveryPriceWithoutFuelExtra"]);
			PriceDirectExpense = Util.CheckForNullDecimal(dr["PriceDirectExpense"]);
			ResourceValue = Util.CheckForNullDecimal(dr["ResourceValue"]);
			DEL_Guid = Util.CheckForNullString(dr["DEL_Guid"]);
			// The five extra ids are direct casts, unlike DEL_Guid just above, which is
			// null-guarded.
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
			// Within the sender address, the customer and GZO ids are null-guarded but the COU id
			// is a direct cast, so a row must carry a COU id for each address.
			ADR_CUS_Id_From = Util.CheckForNullInteger(dr["ADR_CUS_Id_From"]);
			ADR_COU_Id_From = (Int32)dr["ADR_COU_Id_From"];
			ADR_GZO_Id_From = Util.CheckForNullInteger(dr["ADR_GZO_Id_From"]);
			ADR_AddrLine1_From = (String)dr["ADR_AddrLine1_From"];
			ADR_AddrLine2_From = (String)dr["ADR_AddrLine2_From"];
			ADR_AddrLine3_From = (String)dr["ADR_AddrLine3_From"];
			ADR_Company_From = (String)dr["ADR_Company_From"];
			ADR_Street_From = (String)dr["ADR_Street_From"];
			ADR_StreetNo_From = (String)dr["ADR_StreetNo_From"];
			ADR_ZipCode_From = (String)dr["ADR_ZipCode_From"];
			ADR_City_From = (String)dr["ADR_City_From"];
			ADR_Phone_From = (String)dr["ADR_Phone_From"];
			ADR_EntreCode_From = (String)dr["ADR_EntreCode_From"];
			// The hub-or-customer code is the one null-guarded string in this address block. The
			// other address strings must be non-null.
			CustomerOrHubCode_From = Util.CheckForNullString(dr["CustomerOrHubCode_From"]);
			ADR_CUS_Id_To = Util.CheckForNullInteger(dr["ADR_CUS_Id_To"]);
			ADR_COU_Id_To = (Int32)dr["ADR_COU_Id_To"];
			ADR_GZO_Id_To = Util.CheckForNullInteger(dr["ADR_GZO_Id_To"]);
			ADR_AddrLine1_To = (String)dr["ADR_AddrLine1_To"];
			ADR_AddrLine2_To = (String)dr["ADR_AddrLine2_To"];
			ADR_AddrLine3_To = (String)dr["ADR_AddrLine3_To"];
			ADR_Company_To = (String)dr["ADR_Company_To"];
			ADR_Street_To = (String)dr["ADR_Street_To"];
			ADR_StreetNo_To = (String)dr["ADR_StreetNo_To"];
			ADR_ZipCode_To = (String)dr["ADR_ZipCode_To"];
			ADR_City_To = (String)dr["ADR_City_To"];
			ADR_EntreCode_To = (String)dr["ADR_EntreCode_To"];
			ADR_Phone_To = (String)dr["ADR_Phone_To"];
			CustomerOrHubCode_To = Util.CheckForNullString(dr["CustomerOrHubCode_To"]);
			// These are the same ten window columns that LoadShipmentDetails reads later, under
			// identical names.
			EarliestPickupTime = Util.CheckForNullableDate(dr["EarliestPickupTime"]); 
			LatestPickupTime = Util.CheckForNullableDate(dr["LatestPickupTime"]); 
			EarliestPickupDate = Util.CheckForNullableDate(dr["EarliestPickupDate"]);
			LatestPickupDate = Util.CheckForNullableDate(dr["LatestPickupDate"]); 
			EarliestDeliveryTime = Util.CheckForNullableDate(dr["EarliestDeliveryTime"]); 
			LatestDeliveryTime = Util.CheckForNullableDate(dr["LatestDeliveryTime"]);
			EarliestDeliveryDate = Util.CheckForNullableDate(dr["EarliestDeliveryDate"]); 
			LatestDeliveryDate = Util.CheckForNullableDate(dr["LatestDeliveryDate"]);
			LogPickupTime = Util.CheckForNullableDate(dr["LogPickupTime"]); 
			LogDeliveryTime = Util.CheckForNullableDate(dr["LogDeliveryTime"]);
			DEL_CRE_Id = Util.CheckForNullableInteger(dr["DEL_CRE_Id"]);
			CRE_Name = Util.CheckForNullString(dr["CRE_Name"]);
			DEL_CPR_Id = Util.CheckForNullableInteger(dr["DEL_CPR_Id"]);
			CPR_Name = Util.CheckForNullString(dr["CPR_Name"]);
			CUS_CustomerCode = (String)dr["CUS_CustomerCode"];
			CUS_CustomerNumber = (String)dr["CUS_CustomerNumber"];
			CUS_Name = (String)dr["CUS_Name"];
			CUS_CSG_Id = Util.CheckForNullInteger(dr["CUS_CSG_Id"]);
			Containers = Util.CheckForNullString(dr["Containers"]);
			DeliveryOptions = Util.CheckForNullString(dr["DeliveryOptions"]);
			ProductSummary = Util.CheckForNullString(dr["ProductSummary"]);
			// Each scan snapshot is read as nine consecutive columns: time, PSY_Id, HUB_Id,
			// resource, SCO_Id, EMP_Id, VHC_Id, POD flag and comment.
			ScanTime_FirstScan = Util.CheckForNullableDate(dr["ScanTime_FirstScan"]); 
			PSY_Id_FirstScan = Util.CheckForNullInteger(dr["PSY_Id_FirstScan"]);
			HUB_Id_FirstScan = Util.CheckForNullInteger(dr["HUB_Id_FirstScan"]);
			OFF_Id_Resource_FirstScan = Util.CheckForNullInteger(dr["OFF_Id_Resource_FirstScan"]);
			SCO_Id_FirstScan = Util.CheckForNullInteger(dr["SCO_Id_FirstScan"]);
			EMP_Id_FirstScan = Util.CheckForNullInteger(dr["EMP_Id_FirstScan"]);
			VHC_Id_FirstScan = Util.CheckForNullInteger(dr["VHC_Id_FirstScan"]);
			HasPod_FirstScan = Util.CheckForNullBool(dr["HasPod_FirstScan"]);
			ScanComment_FirstScan = Util.CheckForNullString(dr["ScanComment_FirstScan"]);
			ScanTime_LatestScan = Util.CheckForNullableDate(dr["ScanTime_LatestScan"]);
			PSY_Id_LatestScan = Util.CheckForNullInteger(dr["PSY_Id_LatestScan"]);
			HUB_Id_LatestScan = Util.CheckForNullInteger(dr["HUB_Id_LatestScan"]);
			OFF_Id_Resource_LatestScan = Util.CheckForNullInteger(dr["OFF_Id_Resource_LatestScan"]);
			SCO_Id_LatestScan = Util.CheckForNullInteger(dr["SCO_Id_LatestScan"]);
			EMP_Id_LatestScan = Util.CheckForNullInteger(dr["EMP_Id_LatestScan"]);
			VHC_Id_LatestScan = Util.CheckForNullInteger(dr["VHC_Id_LatestScan"]);
			HasPod_LatestScan = Util.CheckForNullBool(dr["HasPod_LatestScan"]);
			ScanComment_LatestScan = Util.CheckForNullString(dr["ScanComment_LatestScan"]);
			ScanTime_ArrivalScan = Util.CheckForNullableDate(dr["ScanTime_ArrivalScan"]); 
			PSY_Id_ArrivalScan = Util.CheckForNullInteger(dr["PSY_Id_ArrivalScan"]);
			HUB_Id_ArrivalScan = Util.CheckForNullInteger(dr["HUB_Id_ArrivalScan"]);
			OFF_Id_Resource_ArrivalScan = Util.CheckForNullInteger(dr["OFF_Id_Resource_ArrivalScan"]);
			SCO_Id_ArrivalScan = Util.CheckForNullInteger(dr["SCO_Id_ArrivalScan"]);
			EMP_Id_ArrivalScan = Util.CheckForNullInteger(dr["EMP_Id_ArrivalScan"]);
			VHC_Id_ArrivalScan = Util.CheckForNullInteger(dr["VHC_Id_ArrivalScan"]);
			HasPod_ArrivalScan = Util.CheckForNullBool(dr["HasPod_ArrivalScan"]);
			ScanComment_ArrivalScan = Util.CheckForNullString(dr["ScanComment_ArrivalScan"]);
			ScanTime_DepartureScan = Util.CheckForNullableDate(dr["ScanTime_DepartureScan"]); 
			PSY_Id_DepartureScan = Util.CheckForNullInteger(dr["PSY_Id_DepartureScan"]);
			HUB_Id_DepartureScan = Util.CheckForNullInteger(dr["HUB_Id_DepartureScan"]);
			OFF_Id_Resource_DepartureScan = Util.CheckForNullInteger(dr["OFF_Id_Resource_DepartureScan"]);
			SCO_Id_DepartureScan = Util.CheckForNullInteger(dr["SCO_Id_DepartureScan"]);
			EMP_Id_DepartureScan = Util.CheckForNullInteger(dr["EMP_Id_DepartureScan"]);
			VHC_Id_DepartureScan = Util.CheckForNullInteger(dr["VHC_Id_DepartureScan"]);
			HasPod_DepartureScan = Util.CheckForNullBool(dr["HasPod_DepartureScan"]);
			ScanComment_DepartureScan = Util.CheckForNullString(dr["ScanComment_DepartureScan"]);
			Cost = Util.CheckForNullableDecimal(dr["Cost"]);
			// The properties named Cost and Income are filled from RCU_ columns, while their
			// _Shipment twins come from SHI_ columns.
			DirectCost = Util.CheckForNullDecimal(dr["RCU_Cost"]);
			DirectCost_Shipment = Util.CheckForNullDecimal(dr["SHI_Cost"]);
			IndirectCost = Util.CheckForNullDecimal(dr["RCU_IndirectCost"]);
			IndirectCost_Shipment = Util.CheckForNullDecimal(dr["SHI_IndirectCost"]);
			DirectIncome = Util.CheckForNullDecimal(dr["RCU_Income"]);
			DirectIncome_Shipment = Util.CheckForNullDecimal(dr["SHI_Income"]);
			IndirectIncome = Util.CheckForNullDecimal(dr["RCU_IndirectIncome"]);
			IndirectIncome_Shipment = Util.CheckForNullDecimal(dr["SHI_IndirectIncome"]);
			POD_Descr = Util.CheckForNullString(dr["POD_Descr"]);
			POD_Comment = Util.CheckForNullString(dr["POD_Comment"]);
			POD_Name = Util.CheckForNullString(dr["POD_Name"]);
			POD_Time = Util.CheckForNullableDate(dr["POD_Time"]);
			POD_Date = Util.CheckForNullableDate(dr["POD_Date"]);
			POD_POT_Id = Util.CheckForNullInteger(dr["POD_POT_Id"]);
			POD_POT_Id_Sub = Util.CheckForNullInteger(dr["POD_POT_Id_Sub"]);
			PackageIds = Util.CheckForNullString(dr["PackageIds"]);
            PackageTypes = Util.CheckForNullString(dr["PackageTypes"]);
            PackageGoodsTypes = Util.CheckForNullString(dr["PackageGoodsTypes"]);
            PackageTexts = Util.CheckForNullString(dr["PackageTexts"]);
			MissingPackages = Util.CheckForNullableInteger(dr["MissingPackages"]);
			ScannedPackages = Util.CheckForNullableInteger(dr["ScannedPackages"]);
			PriceItems = Util.CheckForNullString(dr["PriceItems"]);
            PriceItemExtraId1 = Util.CheckForNullString(dr["PriceItemExtraId1"]);
            PriceItemExtraId2 = Util.CheckForNullString(dr["PriceItemExtraId2"]);
            PriceItemExtraId3 = Util.CheckForNullString(dr["PriceItemExtraId3"]);
            PriceItemExtraId4 = Util.CheckForNullString(dr["PriceItemExtraId4"]);
            PriceItemExtraId5 = Util.CheckForNullString(dr["PriceItemExtraId5"]);
            PriceItemExtraId6 = Util.CheckForNullString(dr["PriceItemExtraId6"]);
            PriceItemExtraId7 = Util.CheckForNullString(dr["PriceItemExtraId7"]);
            PriceItemExtraId8 = Util.CheckForNullString(dr["PriceItemExtraId8"]);
			InvoiceNumbers = Util.CheckForNullString(dr["InvoiceNumbers"]);
			InvoiceDates = Util.CheckForNullString(dr["InvoiceDates"]);
			InvoiceCreateDate = Util.CheckForNullableDate(dr["InvoiceCreateDate"]);
			AttachmentFileTypes = Util.CheckForNullString(dr["AttachmentFileTypes"]);
			SupplierBillNumbers = Util.CheckForNullString(dr["SupplierBillNumbers"]);
			Discount = Util.CheckForNullDecimal(dr["Discount"]);
			FuelExtra = Util.CheckForNullDecimal(dr["FuelExtra"]);
			Tax = Util.CheckForNullDecimal(dr["Tax"]);
			ShipmentCount = Util.CheckForNullInteger(dr["ShipmentCount"]);
			// Exists flags use Util.CheckForNullBool, so a leg column that is DBNull is read by
			// the helper rather than cast.
			ExistsPointToPoint = Util.CheckForNullBool(dr["Exists_PointToPoint"]);
            ExistsPickup = Util.CheckForNullBool(dr["Exists_Pickup"]);
			ExistsDelivery = Util.CheckForNullBool(dr["Exists_Delivery"]);
			ExistsLineHaul1 = Util.CheckForNullBool(dr["Exists_LineHaul1"]);
			ExistsLineHaul2 = Util.CheckForNullBool(dr["Exists_LineHaul2"]);
			ExistsLineHaul3 = Util.CheckForNullBool(dr["Exists_LineHaul3"]);
			ExistsLineHaul4 = Util.CheckForNullBool(dr["Exists_LineHaul4"]);
			ExistsLineHaul5 = Util.CheckForNullBool(dr["Exists_LineHaul5"]);
			ExistsFerry1 = Util.CheckForNullBool(dr["Exists_Ferry1"]);
            ExistsFerry2 = Util.CheckForNullBool(dr["Exists_Ferry2"]);
            CostPointToPoint = Util.CheckForNullableDecimal(dr["Cost_PointToPoint"]);
            CostPickup = Util.CheckForNullableDecimal(dr["Cost_Pickup"]);
            CostDelivery = Util.CheckForNullableDecimal(dr["Cost_Delivery"]);
            CostLineHaul1 = Util.CheckForNullableDecimal(dr["Cost_LineHaul1"]);
            CostLineHaul2 = Util.CheckForNullableDecimal(dr["Cost_LineHaul2"]);
            CostLineHaul3 = Util.CheckForNullableDecimal(dr["Cost_LineHaul3"]);
            CostLineHaul4 = Util.CheckForNullableDecimal(dr["Cost_LineHaul4"]);
            CostLineHaul5 = Util.CheckForNullableDecimal(dr["Cost_LineHaul5"]);
            // The ResourcePrice properties take the ManualPrice_ columns. The ferry legs are not
            // read here.
            ResourcePricePointToPoint = Util.CheckForNullableDecimal(dr["ManualPrice_PointToPoint"]);
            ResourcePricePickup = Util.CheckForNullableDecimal(dr["ManualPrice_Pickup"]);
			ResourcePriceDelivery = Util.CheckForNullableDecimal(dr["ManualPrice_Delivery"]);
            ResourcePriceLineHaul1 = Util.CheckForNullableDecimal(dr["ManualPrice_LineHaul1"]);
            ResourcePriceLineHaul2 = Util.CheckForNullableDecimal(dr["ManualPrice_LineHaul2"]);
            ResourcePriceLineHaul3 = Util.CheckForNullableDecimal(dr["ManualPrice_LineHaul3"]);
            ResourcePriceLineHaul4 = Util.CheckForNullableDecimal(dr["ManualPrice_LineHaul4"]);
            ResourcePriceLineHaul5 = Util.CheckForNullableDecimal(dr["ManualPrice_LineHaul5"]);
			// For each leg, the block reads OFF_Id_Resource, EMP_Id, VHC_Id, VHC_Id_Trailer,
			// WSE_Id and SCO_Id, then that leg's REG_Id_, all through the integer helper.
			OFF_Id_Resource_PointToPoint = Util.CheckForNullInteger(dr["OFF_Id_Resource_PointToPoint"]);
			EMP_Id_PointToPoint = Util.CheckForNullInteger(dr["EMP_Id_PointToPoint"]);
			VHC_Id_PointToPoint = Util.CheckForNullInteger(dr["VHC_Id_PointToPoint"]);
			VHC_Id_Trailer_PointToPoint = Util.CheckForNullInteger(dr["VHC_Id_Trailer_PointToPoint"]);
			WSE_Id_PointToPoint = Util.CheckForNullInteger(dr["WSE_Id_PointToPoint"]);
			SCO_Id_PointToPoint = Util.CheckForNullInteger(dr["SCO_Id_PointToPoint"]);
            REG_Id_PointToPoint = Util.CheckForNullInteger(dr["REG_Id_PointToPoint"]);
            OFF_Id_Resource_Pickup = Util.CheckForNullInteger(dr["OFF_Id_Resource_Pickup"]);
			EMP_Id_Pickup = Util.CheckForNullInteger(dr["EMP_Id_Pickup"]);
			VHC_Id_Pickup = Util.CheckForNullInteger(dr["VHC_Id_Pickup"]);
			VHC_Id_Trailer_Pickup = Util.CheckForNullInteger(dr["VHC_Id_Trailer_Pickup"]);
			WSE_Id_Pickup = Util.CheckForNullInteger(dr["WSE_Id_Pickup"]);
			SCO_Id_Pickup = Util.CheckForNullInteger(dr["SCO_Id_Pickup"]);
            REG_Id_Pickup = Util.CheckForNullInteger(dr["REG_Id_Pickup"]);
            OFF_Id_Resource_Delivery = Util.CheckForNullInteger(dr["OFF_Id_Resource_Delivery"]);
			EMP_Id_Delivery = Util.CheckForNullInteger(dr["EMP_Id_Delivery"]);
			VHC_Id_Delivery = Util.CheckForNullInteger(dr["VHC_Id_Delivery"]);
			VHC_Id_Trailer_Delivery = Util.CheckForNullInteger(dr["VHC_Id_Trailer_Delivery"]);
			WSE_Id_Delivery = Util.CheckForNullInteger(dr["WSE_Id_Delivery"]);
            SCO_Id_Delivery = Util.CheckForNullInteger(dr["SCO_Id_Delivery"]);
            REG_Id_Delivery = Util.CheckForNullInteger(dr["REG_Id_Delivery"]);
            OFF_Id_Resource_LineHaul1 = Util.CheckForNullInteger(dr["OFF_Id_Resource_LineHaul1"]);
            EMP_Id_LineHaul1 = Util.CheckForNullInteger(dr["EMP_Id_LineHaul1"]);
            VHC_Id_LineHaul1 = Util.CheckForNullInteger(dr["VHC_Id_LineHaul1"]);
            VHC_Id_Trailer_LineHaul1 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_LineHaul1"]);
            WSE_Id_LineHaul1 = Util.CheckForNullInteger(dr["WSE_Id_LineHaul1"]);
            SCO_Id_LineHaul1 = Util.CheckForNullInteger(dr["SCO_Id_LineHaul1"]);
            REG_Id_LineHaul1 = Util.CheckForNullInteger(dr["REG_Id_LineHaul1"]);
            OFF_Id_Resource_LineHaul2 = Util.CheckForNullInteger(dr["OFF_Id_Resource_LineHaul2"]);
            EMP_Id_LineHaul2 = Util.CheckForNullInteger(dr["EMP_Id_LineHaul2"]);
            VHC_Id_LineHaul2 = Util.CheckForNullInteger(dr["VHC_Id_LineHaul2"]);
            VHC_Id_Trailer_LineHaul2 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_LineHaul2"]);
            WSE_Id_LineHaul2 = Util.CheckForNullInteger(dr["WSE_Id_LineHaul2"]);
            SCO_Id_LineHaul2 = Util.CheckForNullInteger(dr["SCO_Id_LineHaul2"]);
            REG_Id_LineHaul2 = Util.CheckForNullInteger(dr["REG_Id_LineHaul2"]);
            OFF_Id_Resource_LineHaul3 = Util.CheckForNullInteger(dr["OFF_Id_Resource_LineHaul3"]);
            EMP_Id_LineHaul3 = Util.CheckForNullInteger(dr["EMP_Id_LineHaul3"]);
            VHC_Id_LineHaul3 = Util.CheckForNullInteger(dr["VHC_Id_LineHaul3"]);
            VHC_Id_Trailer_LineHaul3 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_LineHaul3"]);
            WSE_Id_LineHaul3 = Util.CheckForNullInteger(dr["WSE_Id_LineHaul3"]);
            SCO_Id_LineHaul3 = Util.CheckForNullInteger(dr["SCO_Id_LineHaul3"]);
            REG_Id_LineHaul3 = Util.CheckForNullInteger(dr["REG_Id_LineHaul3"]);
            OFF_Id_Resource_LineHaul4 = Util.CheckForNullInteger(dr["OFF_Id_Resource_LineHaul4"]);
            EMP_Id_LineHaul4 = Util.CheckForNullInteger(dr["EMP_Id_LineHaul4"]);
            VHC_Id_LineHaul4 = Util.CheckForNullInteger(dr["VHC_Id_LineHaul4"]);
            VHC_Id_Trailer_LineHaul4 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_LineHaul4"]);
            WSE_Id_LineHaul4 = Util.CheckForNullInteger(dr["WSE_Id_LineHaul4"]);
            SCO_Id_LineHaul4 = Util.CheckForNullInteger(dr["SCO_Id_LineHaul4"]);
            REG_Id_LineHaul4 = Util.CheckForNullInteger(dr["REG_Id_LineHaul4"]);
            OFF_Id_Resource_LineHaul5 = Util.CheckForNullInteger(dr["OFF_Id_Resource_LineHaul5"]);
            EMP_Id_LineHaul5 = Util.CheckForNullInteger(dr["EMP_Id_LineHaul5"]);
            VHC_Id_LineHaul5 = Util.CheckForNullInteger(dr["VHC_Id_LineHaul5"]);
            VHC_Id_Trailer_LineHaul5 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_LineHaul5"]);
            WSE_Id_LineHaul5 = Util.CheckForNullInteger(dr["WSE_Id_LineHaul5"]);
            SCO_Id_LineHaul5 = Util.CheckForNullInteger(dr["SCO_Id_LineHaul5"]);
            REG_Id_LineHaul5 = Util.CheckForNullInteger(dr["REG_Id_LineHaul5"]);
            OFF_Id_Resource_Ferry1 = Util.CheckForNullInteger(dr["OFF_Id_Resource_Ferry1"]);
            EMP_Id_Ferry1 = Util.CheckForNullInteger(dr["EMP_Id_Ferry1"]);
            VHC_Id_Ferry1 = Util.CheckForNullInteger(dr["VHC_Id_Ferry1"]);
            VHC_Id_Trailer_Ferry1 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_Ferry1"]);
            WSE_Id_Ferry1 = Util.CheckForNullInteger(dr["WSE_Id_Ferry1"]);
            SCO_Id_Ferry1 = Util.CheckForNullInteger(dr["SCO_Id_Ferry1"]);
            REG_Id_Ferry1 = Util.CheckForNullInteger(dr["REG_Id_Ferry1"]);
            OFF_Id_Resource_Ferry2 = Util.CheckForNullInteger(dr["OFF_Id_Resource_Ferry2"]);
            EMP_Id_Ferry2 = Util.CheckForNullInteger(dr["EMP_Id_Ferry2"]);
            VHC_Id_Ferry2 = Util.CheckForNullInteger(dr["VHC_Id_Ferry2"]);
            VHC_Id_Trailer_Ferry2 = Util.CheckForNullInteger(dr["VHC_Id_Trailer_Ferry2"]);
            WSE_Id_Ferry2 = Util.CheckForNullInteger(dr["WSE_Id_Ferry2"]);
            SCO_Id_Ferry2 = Util.CheckForNullInteger(dr["SCO_Id_Ferry2"]);
            REG_Id_Ferry2 = Util.CheckForNullInteger(dr["REG_Id_Ferry2"]);
            OFF_Id_Resource_PointToPoint = Util.CheckForNullInteger(dr["OFF_Id_Resource_PointToPoint"]);
            EMP_Id_PointToPoint = Util.CheckForNullInteger(dr["EMP_Id_PointToPoint"]);
            VHC_Id_PointToPoint = Util.CheckForNullInteger(dr["VHC_Id_PointToPoint"]);
            VHC_Id_Trailer_PointToPoint = Util.CheckForNullInteger(dr["VHC_Id_Trailer_PointToPoint"]);
            WSE_Id_PointToPoint = Util.CheckForNullInteger(dr["WSE_Id_PointToPoint"]);
            SCO_Id_PointToPoint = Util.CheckForNullInteger(dr["SCO_Id_PointToPoint"]);
            // These are the un-suffixed resource columns. LoadShipmentDetails later replaces five
            // of them with SHI_ values if it runs after Load.
            OFF_Id_Resource = Util.CheckForNullInteger(dr["OFF_Id_Resource"]);
            EMP_Id = Util.CheckForNullInteger(dr["EMP_Id"]);
            VHC_Id = Util.CheckForNullInteger(dr["VHC_Id"]);
            VHC_Id_Trailer = Util.CheckForNullInteger(dr["VHC_Id_Trailer"]);
            SCO_Id = Util.CheckForNullInteger(dr["SCO_Id"]);
			WSE_Id = Util.CheckForNullInteger(dr["WSE_Id"]);
            // Load reads the hub ids from ADR_HUB_Id_Pickup and ADR_HUB_Id_Delivery, whereas
            // LoadShipmentDetails uses ADR_HUB_Id_From and ADR_HUB_Id_To.
            ADR_HUB_Id_Pickup = Util.CheckForNullInteger(dr["ADR_HUB_Id_Pickup"]);
            ADR_HUB_Id_Delivery = Util.CheckForNullInteger(dr["ADR_HUB_Id_Delivery"]);
            OSC_Id = Util.CheckForNullInteger(dr["OSC_Id"]);
			// The source column is spelled OSC_ValidfromDate, with a lower-case f.
			OSC_ValidFromDate = Util.CheckForNullableDate(dr["OSC_ValidfromDate"]);
			OSC_ValidUntilDate = Util.CheckForNullableDate(dr["OSC_ValidUntilDate"]);
			OSC_Options = Util.CheckForNullString(dr["OSC_Options"]);
			OSC_Type = Util.CheckForNullInteger(dr["OSC_Type"]);
			OSC_Interval = Util.CheckForNullInteger(dr["OSC_Interval"]);
			OSC_Weekdays = Util.CheckForNullBool(dr["OSC_Weekdays"]);
			OSC_Holidays = Util.CheckForNullBool(dr["OSC_Holidays"]);
			OSC_DaysBeforeHolidays = Util.CheckForNullBool(dr["OSC_DaysBeforeHolidays"]);
			OSC_AutoGenerate = Util.CheckForNullBool(dr["OSC_AutoGenerate"]);
            // The Original measures come straight from like-named columns. Nothing here compares
            // them with the current or calculated measures.
            OriginalVolume = Util.CheckForNullableDecimal(dr["OriginalVolume"]);
            OriginalArea = Util.CheckForNullableDecimal(dr["OriginalArea"]);
            OriginalLoadMeter = Util.CheckForNullableDecimal(dr["OriginalLoadMeter"]);
            OriginalLength = Util.CheckForNullableDecimal(dr["OriginalLength"]);
            OriginalWidth = Util.CheckForNullableDecimal(dr["OriginalWidth"]);
            OriginalWeight = Util.CheckForNullableDecimal(dr["OriginalWeight"]);
            OriginalPackages = Util.CheckForNullableInteger(dr["OriginalPackages"]);
            OriginalPricingWeight = Util.CheckForNullableDecimal(dr["OriginalPricingWeight"]);
            OriginalExtraDimension1 = Util.CheckForNullableDecimal(dr["OriginalExtraDimension1"]);
            OriginalExtraDimension2 = Util.CheckForNullableDecimal(dr["OriginalExtraDimension2"]);
            OriginalExtraDimension3 = Util.CheckForNullableDecimal(dr["OriginalExtraDimension3"]);
            OriginalExtraDimension4 = Util.CheckForNullableDecimal(dr["OriginalExtraDimension4"]);
            OriginalExtraDimension5 = Util.CheckForNullableDecimal(dr["OriginalExtraDimension5"]);
            DamageCount = Util.CheckForNullInteger(dr["DamageCount"]);
            DamageComments = Util.CheckForNullString(dr["DamageComments"]);
            DamageTypes = Util.CheckForNullString(dr["DamageTypes"]);
            DamageEvents = Util.CheckForNullString(dr["DamageEvents"]);
            DamageReasons = Util.CheckForNullString(dr["DamageReasons"]);
            LooseItems = Util.CheckForNullString(dr["LooseItems"]);
            AssignmentLists = Util.CheckForNullString(dr["AssignmentLists"]);
            ScannedAssignmentLists = Util.CheckForNullString(dr["ScannedAssignmentLists"]);
            // LoadShipmentDetails overwrites ROU_Name from ROU_Name_Shipment when it runs after
            // Load.
            ROU_Name = Util.CheckForNullString(dr["ROU_Name"]);
        }
		#endregion

		#region LoadShipmentDetails
		/// <summary>
		/// Overlays shipment-level data from a second row onto an object that Load has normally
		/// filled already. If it ran first, a later Load would overwrite everything shared between
		/// them. It sets the SHI_ fields, replaces the un-suffixed resources except WSE_Id, the
		/// route name, hubs, address ids and lines, and all ten time-window fields, and leaves
		/// everything else as it was.
		/// </summary>
		public void LoadShipmentDetails(DataRow dr)
        {
            // Every SHI_ value is read as nullable, so a row without shipment data leaves these
            // null instead of throwing.
            SHI_Id = Util.CheckForNullableInteger(dr["SHI_Id"]);
			SHI_STS_Id = Util.CheckForNullableInteger(dr["SHI_STS_Id"]);
            SHI_STY_Id = Util.CheckForNullableInteger(dr["SHI_STY_Id"]);
            SHI_DEL_Id_Consignment = Util.CheckForNullableInteger(dr["SHI_DEL_Id_Consignment"]);
			SHI_PST_Id_ResourcePricing = Util.CheckForNullableInteger(dr["SHI_PST_Id_ResourcePricing"]);
			SHI_REG_Id = Util.CheckForNullableInteger(dr["SHI_REG_Id"]);
			SHI_ShipmentDate = Util.CheckForNullableDate(dr["SHI_ShipmentDate"]);
            // These replace the resources that Load read from the un-suffixed columns with the
            // shipment's SHI_ columns. WSE_Id is not among them, so it keeps Load's value.
            OFF_Id_Resource = Util.CheckForNullInteger(dr["SHI_OFF_Id_Resource"]);
            EMP_Id = Util.CheckForNullInteger(dr["SHI_EMP_Id"]);
            VHC_Id = Util.CheckForNullInteger(dr["SHI_VHC_Id"]);
            VHC_Id_Trailer = Util.CheckForNullInteger(dr["SHI_VHC_Id_Trailer"]);
            SCO_Id = Util.CheckForNullInteger(dr["SHI_SCO_Id"]);
            ROU_Name = Util.CheckForNullString(dr["ROU_Name_Shipment"]);
            // Hub ids come from the From and To columns here. Pickup and delivery are each
            // assigned twice in this method, from the same column both times.
            ADR_HUB_Id_Pickup = Util.CheckForNullInteger(dr["ADR_HUB_Id_From"]);
            ADR_HUB_Id_Delivery = Util.CheckForNullInteger(dr["ADR_HUB_Id_To"]);
            ADR_COU_Id_From = Util.CheckForNullInteger(dr["ADR_COU_Id_From"]);
            ADR_GZO_Id_From = Util.CheckForNullInteger(dr["ADR_GZO_Id_From"]);
            ADR_CUS_Id_From = Util.CheckForNullInteger(dr["ADR_CUS_Id_From"]);
            ADR_HUB_Id_Pickup = Util.CheckForNullInteger(dr["ADR_HUB_Id_From"]);
			// The address text uses ToString. DBNull.Value.ToString() is an empty string, so a
			// null column gives "" here, where Load's String casts would throw. City is not read,
			// so the city fields keep Load's values.
			ADR_AddrLine1_From = dr["ADR_AddrLine1_From"].ToString();
			ADR_AddrLine2_From = dr["ADR_AddrLine2_From"].ToString();
			ADR_AddrLine3_From = dr["ADR_AddrLine3_From"].ToString();
			ADR_Company_From = dr["ADR_Company_From"].ToString();
			ADR_Street_From = dr["ADR_Street_From"].ToString();
			ADR_StreetNo_From = dr["ADR_StreetNo_From"].ToString();
			ADR_ZipCode_From = dr["ADR_ZipCode_From"].ToString();
			ADR_Phone_From = dr["ADR_Phone_From"].ToString();
			ADR_EntreCode_From = dr["ADR_EntreCode_From"].ToString();
			// The receiver ids are null-guarded here, while Load reads ADR_COU_Id_To by direct
			// cast.
			ADR_COU_Id_To = Util.CheckForNullInteger(dr["ADR_COU_Id_To"]);
			ADR_GZO_Id_To = Util.CheckForNullInteger(dr["ADR_GZO_Id_To"]);
			ADR_CUS_Id_To = Util.CheckForNullInteger(dr["ADR_CUS_Id_To"]);
			ADR_HUB_Id_Delivery = Util.CheckForNullInteger(dr["ADR_HUB_Id_To"]);
			ADR_AddrLine1_To = dr["ADR_AddrLine1_To"].ToString();
			ADR_AddrLine2_To = dr["ADR_AddrLine2_To"].ToString();
			ADR_AddrLine3_To = dr["ADR_AddrLine3_To"].ToString();
			ADR_Company_To = dr["ADR_Company_To"].ToString();
			ADR_Street_To = dr["ADR_Street_To"].ToString();
			ADR_StreetNo_To = dr["ADR_StreetNo_To"].ToString();
			ADR_ZipCode_To = dr["ADR_ZipCode_To"].ToString();
			ADR_Phone_To = dr["ADR_Phone_To"].ToString();
			ADR_EntreCode_To = dr["ADR_EntreCode_To"].ToString();
			// All ten window fields are re-read, so the shipment's values fully replace the
			// consignment's values from Load.
			EarliestPickupTime = Util.CheckForNullableDate(dr["EarliestPickupTime"]); 
			LatestPickupTime = Util.CheckForNullableDate(dr["LatestPickupTime"]); 
			EarliestPickupDate = Util.CheckForNullableDate(dr["EarliestPickupDate"]);
			LatestPickupDate = Util.CheckForNullableDate(dr["LatestPickupDate"]); 
			LogPickupTime = Util.CheckForNullableDate(dr["LogPickupTime"]); 
			EarliestDeliveryTime = Util.CheckForNullableDate(dr["EarliestDeliveryTime"]); 
			LatestDeliveryTime = Util.CheckForNullableDate(dr["LatestDeliveryTime"]);
			EarliestDeliveryDate = Util.CheckForNullableDate(dr["EarliestDeliveryDate"]); 
			LatestDeliveryDate = Util.CheckForNullableDate(dr["LatestDeliveryDate"]);
			LogDeliveryTime = Util.CheckForNullableDate(dr["LogDeliveryTime"]); 
			// The only string field in this method read through the null helper, and no other
			// loader sets it.
			SHI_SubcontractorResource = Util.CheckForNullString(dr["SHI_SubcontractorResource"]);
        }
        #endregion

        #region LoadPriceItemDetails
        /// <summary>
        /// Overlays one price-item row. It sets the PIT_ values and replaces the eight
        /// PriceItemExtraId values, which Load read from differently named columns. Here the code,
        /// name, description and extra ids are direct casts, so a DBNull in any of them throws,
        /// while Load's reads of the extra ids were null-guarded.
        /// </summary>
        public void LoadPriceItemDetails(DataRow dr)
        {
            // PIT_Id is nullable and null-guarded, but the next three columns are direct String
            // casts and must hold values.
            PIT_Id = Util.CheckForNullableInteger(dr["PIT_Id"]);
            PIT_Code = (String)dr["PIT_Code"];
            PIT_Name = (String)dr["PIT_Name"];
            PIT_Descr = (String)dr["PIT_Descr"];
            // The contractor cost, invoice and done flag all go through null helpers, so a price
            // item without contractor data still loads.
            PIT_ContractorActualCost = Util.CheckForNullableDecimal(dr["PIT_ContractorActualCost"]);
            PIT_ContractorExpectedCost = Util.CheckForNullableDecimal(dr["PIT_ContractorExpectedCost"]);
            PIT_ContractorInvoiceNo = Util.CheckForNullString(dr["PIT_ContractorInvoiceNo"]);
            PIT_ContractorInvoiceDate = Util.CheckForNullableDate(dr["PIT_ContractorInvoiceDate"]);
            PIT_ContractorInvoiceDone = Util.CheckForNullBool(dr["PIT_ContractorInvoiceDone"]);
            // These overwrite the values Load read from the PriceItemExtraId columns, now taking
            // them from PIT_ExtraId1 to PIT_ExtraId8 by direct cast.
            PriceItemExtraId1 = (String)dr["PIT_ExtraId1"];
            PriceItemExtraId2 = (String)dr["PIT_ExtraId2"];
            PriceItemExtraId3 = (String)dr["PIT_ExtraId3"];
            PriceItemExtraId4 = (String)dr["PIT_ExtraId4"];
            PriceItemExtraId5 = (String)dr["PIT_ExtraId5"];
            PriceItemExtraId6 = (String)dr["PIT_ExtraId6"];
            PriceItemExtraId7 = (String)dr["PIT_ExtraId7"];
            PriceItemExtraId8 = (String)dr["PIT_ExtraId8"];
        }
        #endregion
    }
	#endregion
}
