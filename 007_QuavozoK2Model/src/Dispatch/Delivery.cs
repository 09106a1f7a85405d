/*
 * Holds one delivery as a flat set of properties, each filled from the DataRow column of the same
 * name, plus child lists for related records. The constructor sets every string except
 * DEL_TimeFailureComment and the CPR_/CRE_ fields to empty and creates all eighteen lists, so a
 * new instance can be filled without null checks. Load copies a single row into the scalar
 * properties only and leaves the lists as they were. Non-nullable columns are cast directly, so
 * their boxed types must match exactly; nullable columns and a few strings go through Util helpers
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// The attribute lets attribute-driven serializers copy the whole object graph, including every
    /// child list, so each type held in those lists must be serializable too.
    /// </summary>
    [Serializable]
    public class Delivery : ModelBase
    {
        public int DEL_Id { get; set; }
        /// <summary>
        /// Plain int keys are cast straight from the row in Load, so a DBNull in any of these
        /// columns makes Load throw InvalidCastException. The int? keys are read through
        /// Util.CheckForNullableInteger instead.
        /// </summary>
        public int DEL_DCT_Id { get; set; }
        public int? DEL_DEL_Id_Combination { get; set; }
        public int DEL_STS_Id { get; set; }
        public int DEL_PLI_Id { get; set; }
        public int DEL_PST_Id { get; set; }
        public int DEL_PVT_Id { get; set; }
        public int DEL_CUS_Id { get; set; }
        public int? DEL_REG_Id { get; set; }
        public int? DEL_CNT_Id { get; set; }
        public int DEL_ADR_Id_Start { get; set; }
        public int DEL_ADR_Id_End { get; set; }
        public int DEL_USR_Id_Created { get; set; }
        public int? DEL_TRA_Id { get; set; }
        public int? DEL_QUS_Id { get; set; }
        public int DEL_DIS_Id { get; set; }
        public int? DEL_TFR_Id { get; set; }
        /// <summary>
        /// Both dates are read by direct cast, so the row must hold real DateTime values. Until
        /// Load runs they hold default(DateTime).
        /// </summary>
        public DateTime DEL_CreateDate { get; set; }
        public DateTime DEL_OrderDate { get; set; }
        public bool DEL_CombinationOrder { get; set; }
        public bool DEL_Trashed { get; set; }
        public bool DEL_Missed { get; set; }
        public bool DEL_ValidOrder { get; set; }
        public bool DEL_ScheduledTemplate { get; set; }
        /// <summary>
        /// The constructor gives these text fields empty strings, but Load later casts each column
        /// directly, so a DBNull in the row still throws instead of keeping the empty default.
        /// </summary>
        public string DEL_ProjectNumber { get; set; }
        public string DEL_GoodsType { get; set; }
        public string DEL_Text { get; set; }
        public string DEL_ExtraText { get; set; }
        public string DEL_SenderInstruction { get; set; }
        public string DEL_ExternalMessage { get; set; }
        /// <summary>
        /// The constructor does not initialise this one, so it stays null until Load assigns it.
        /// </summary>
        public string DEL_TimeFailureComment { get; set; }
        /// <summary>
        /// Each measured value has a Calculated twin further down. Both are read from their own
        /// columns, and nothing in this class derives one from the other.
        /// </summary>
        public decimal? DEL_Volume { get; set; }
        public decimal? DEL_Area { get; set; }
        public decimal? DEL_LoadMeter { get; set; }
        public decimal? DEL_Weight { get; set; }
        public int? DEL_Packages { get; set; }
        public decimal? DEL_CalculatedVolume { get; set; }
        public decimal? DEL_CalculatedArea { get; set; }
        public decimal? DEL_CalculatedLoadMeter { get; set; }
        public decimal? DEL_CalculatedWeight { get; set; }
        public int? DEL_CalculatedPackages { get; set; }
        public decimal? DEL_PricingWeight { get; set; }
        public decimal? DEL_TimeMinutes { get; set; }
        public decimal? DEL_CalculatedTimeMinutes { get; set; }
        public decimal? DEL_DistanceKM { get; set; }
        public string DEL_FreightBill { get; set; }
        public string DEL_SenderReference { get; set; }
        public string DEL_ReceiverReference { get; set; }
        /// <summary>
        /// Five numbered dimension slots, each paired with a Calculated slot below. All ten are
        /// nullable decimals read through Util.CheckForNullableDecimal.
        /// </summary>
        public decimal? DEL_ExtraDimension1 { get; set; }
        public decimal? DEL_ExtraDimension2 { get; set; }
        public decimal? DEL_ExtraDimension3 { get; set; }
        public decimal? DEL_ExtraDimension4 { get; set; }
        public decimal? DEL_ExtraDimension5 { get; set; }
        public decimal? DEL_CalculatedExtraDimension1 { get; set; }
        public decimal? DEL_CalculatedExtraDimension2 { get; set; }
        public decimal? DEL_CalculatedExtraDimension3 { get; set; }
        public decimal? DEL_CalculatedExtraDimension4 { get; set; }
        public decimal? DEL_CalculatedExtraDimension5 { get; set; }
        public string DEL_ExtraId1 { get; set; }
        public string DEL_ExtraId2 { get; set; }
        public string DEL_ExtraId3 { get; set; }
        public string DEL_ExtraId4 { get; set; }
        public string DEL_ExtraId5 { get; set; }
        /// <summary>
        /// Unlike DEL_ExtraId1–5, which are cast directly, this column is read through
        /// Util.CheckForNullString, so a DBNull here does not go through a string cast.
        /// </summary>
        public string DEL_ExternalId { get; set; }
        public string DEL_Guid { get; set; }
        public bool DEL_RequireAddressUpdate { get; set; }
        /// <summary>
        /// These fields come from columns outside the DEL_ set, so any row passed to Load must
        /// carry them as well. The constructor leaves them null.
        /// </summary>
        public string CPR_Name { get; set; }
        public string CPR_Descr { get; set; }
        public string CRE_Name { get; set; }
        public string CRE_Phone { get; set; }
        public bool DEL_Dispatch { get; set; }
        public bool DEL_DispatchRevoked { get; set; }
        public DateTime DEL_Changed { get; set; }
        /// <summary>
        /// Load reads this by unboxing to byte, so the column must arrive as System.Byte.
        /// </summary>
        public byte DEL_PartialChanges { get; set; }
        /// <summary>
        /// Nullable decimals read through Util.CheckForNullableDecimal, alongside the delivery
        /// columns in the same row.
        /// </summary>
        public decimal? RCU_Income { get; set; }
        public decimal? RCU_IndirectIncome { get; set; }
        public decimal? RCU_Cost { get; set; }
        public decimal? RCU_IndirectCost { get; set; }
        public decimal? RCU_ResourceValue { get; set; }
        /// <summary>
        /// All lists are created empty by the constructor and never filled by Load, so after
        /// loading they still hold whatever was added earlier.
        /// </summary>
        public List<Address> Addresses { get; set; }
        public List<Shipment> Shipments { get; set; }
        public List<TrashedShipment> TrashedShipments { get; set; }
        public List<ContainerItem> ContainerItems { get; set; }
        public List<DeliveryCapacity> DeliveryCapacities { get; set; }
        public List<DeliveryDeliveryOption> DeliveryOptions { get; set; }
        public List<FreightBillScan> FreightBillScans { get; set; }
        public List<Package> Packages { get; set; }
        public List<PackageScan> PackageScans { get; set; }
        public List<PriceItem> PriceItems { get; set; }
        public List<QueryReply> QueryReplies { get; set; }
        public List<ProofOfDelivery> ProofOfDeliveries { get; set; }
        public List<PriceAddService> PriceAddServices { get; set; }
        public List<Damage> Damages { get; set; }
        public List<DeliveryProduct> DeliveryProducts { get; set; }
        public List<Attachment> DeliveryAttachments { get; set; }
        public List<DeliveryLooseItemBalance> DeliveryLooseItemBalances { get; set; }
        public List<Lock> Locks { get; set; }

        /// <summary>
        /// Gives strings and lists non-null starting values so code that appends to a list or
        /// concatenates a string works on a fresh instance.
        /// </summary>
        public Delivery()
        {
            DEL_ProjectNumber = string.Empty;
            DEL_GoodsType = string.Empty;
            DEL_Text = string.Empty;
            DEL_ExtraText = string.Empty;
            DEL_SenderInstruction = string.Empty;
            DEL_ExternalMessage = string.Empty;
            DEL_FreightBill = string.Empty;
            DEL_SenderReference = string.Empty;
            DEL_ReceiverReference = string.Empty;
            DEL_ExtraId1 = string.Empty;
            DEL_ExtraId2 = string.Empty;
            DEL_ExtraId3 = string.Empty;
            DEL_ExtraId4 = string.Empty;
            DEL_ExtraId5 = string.Empty;
            DEL_ExternalId = string.Empty;
            DEL_Guid = string.Empty;
            Addresses = new List<Address>();
            Shipments = new List<Shipment>();
            TrashedShipments = new List<TrashedShipment>();
            ContainerItems = new List<ContainerItem>();
            DeliveryCapacities = new List<DeliveryCapacity>();
            DeliveryOptions = new List<DeliveryDeliveryOption>();
            FreightBillScans = new List<FreightBillScan>();
            Packages = new List<Package>();
            PackageScans = new List<PackageScan>();
            PriceItems = new List<PriceItem>();
            QueryReplies = new List<QueryReply>();
            ProofOfDeliveries = new List<ProofOfDelivery>();
            PriceAddServices = new List<PriceAddService>();
            Damages = new List<Damage>();
            DeliveryProducts = new List<DeliveryProduct>();
            DeliveryAttachments = new List<Attachment>();
            DeliveryLooseItemBalances = new List<DeliveryLooseItemBalance>();
            Locks = new List<Lock>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Reads every column by name, so a row missing any of them makes the indexer throw
        /// ArgumentException partway through, leaving earlier properties already overwritten.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // OFF_Id is not declared here, so it comes from ModelBase. It is set from the row like
            // the other keys.
            OFF_Id = (int)dr["OFF_Id"];
            DEL_Id = (int)dr["DEL_Id"];
            DEL_DCT_Id = (int)dr["DEL_DCT_Id"];
            // Nullable keys go through the helper rather than a cast, since a direct (int) cast of
            // DBNull would throw.
            DEL_DEL_Id_Combination = Util.CheckForNullableInteger(dr["DEL_DEL_Id_Combination"]);
            DEL_STS_Id = (int)dr["DEL_STS_Id"];
            DEL_PST_Id = (int)dr["DEL_PST_Id"];
            DEL_PLI_Id = (int)dr["DEL_PLI_Id"];
            DEL_PVT_Id = (int)dr["DEL_PVT_Id"];
            DEL_CUS_Id = (int)dr["DEL_CUS_Id"];
            DEL_REG_Id = Util.CheckForNullableInteger(dr["DEL_REG_Id"]);
            DEL_CNT_Id = Util.CheckForNullableInteger(dr["DEL_CNT_Id"]);
            DEL_ADR_Id_Start = (int)dr["DEL_ADR_Id_Start"];
            DEL_ADR_Id_End = (int)dr["DEL_ADR_Id_End"];
            DEL_USR_Id_Created = (int)dr["DEL_USR_Id_Created"];
            DEL_TRA_Id = Util.CheckForNullableInteger(dr["DEL_TRA_Id"]);
            DEL_QUS_Id = Util.CheckForNullableInteger(dr["DEL_QUS_Id"]);
            DEL_DIS_Id = (int)dr["DEL_DIS_Id"];
            DEL_TFR_Id = Util.CheckForNullableInteger(dr["DEL_TFR_Id"]);
            DEL_CreateDate = (DateTime)dr["DEL_CreateDate"];
            DEL_OrderDate = (DateTime)dr["DEL_OrderDate"];
            DEL_CombinationOrder = (bool)dr["DEL_CombinationOrder"];
            DEL_Trashed = (bool)dr["DEL_Trashed"];
            DEL_Missed = (bool)dr["DEL_Missed"];
            DEL_ValidOrder = (bool)dr["DEL_ValidOrder"];
            DEL_ScheduledTemplate = (bool)dr["DEL_ScheduledTemplate"];
            // Direct string casts need a real string in the column. Compare DEL_ExternalId, which
            // uses Util.CheckForNullString.
            DEL_ProjectNumber = (string)dr["DEL_ProjectNumber"];
            DEL_GoodsType = (string)dr["DEL_GoodsType"];
            DEL_Text = (string)dr["DEL_Text"];
            DEL_ExtraText = (string)dr["DEL_ExtraText"];
            DEL_SenderInstruction = (string)dr["DEL_SenderInstruction"];
            DEL_ExternalMessage = (string)dr["DEL_ExternalMessage"];
            DEL_TimeFailureComment = (string)dr["DEL_TimeFailureComment"];
            DEL_Volume = Util.CheckForNullableDecimal(dr["DEL_Volume"]);
            DEL_Area = Util.CheckForNullableDecimal(dr["DEL_Area"]);
            DEL_LoadMeter = Util.CheckForNullableDecimal(dr["DEL_LoadMeter"]);
            DEL_Weight = Util.CheckForNullableDecimal(dr["DEL_Weight"]);
            DEL_Packages = Util.CheckForNullableInteger(dr["DEL_Packages"]);
            DEL_CalculatedVolume = Util.CheckForNullableDecimal(dr["DEL_CalculatedVolume"]);
            DEL_CalculatedArea = Util.CheckForNullableDecimal(dr["DEL_CalculatedArea"]);
            DEL_CalculatedLoadMeter = Util.CheckForNullableDecimal(dr["DEL_CalculatedLoadMeter"]);
            DEL_CalculatedWeight = Util.CheckForNullableDecimal(dr["DEL_CalculatedWeight"]);
            DEL_CalculatedPackages = Util.CheckForNullableInteger(dr["DEL_CalculatedPackages"]);
            DEL_PricingWeight = Util.CheckForNullableDecimal(dr["DEL_PricingWeight"]);
            DEL_TimeMinutes = Util.CheckForNullableDecimal(dr["DEL_TimeMinutes"]);
            DEL_CalculatedTimeMinutes = Util.CheckForNullableDecimal(dr["DEL_CalculatedTimeMinutes"]);
            DEL_DistanceKM = Util.CheckForNullableDecimal(dr["DEL_DistanceKM"]);
            DEL_FreightBill = (string)dr["DEL_FreightBill"];
            DEL_SenderReference = (string)dr["DEL_SenderReference"];
            DEL_ReceiverReference = (string)dr["DEL_ReceiverReference"];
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
            DEL_ExtraId1 = (string)dr["DEL_ExtraId1"];
            DEL_ExtraId2 = (string)dr["DEL_ExtraId2"];
            DEL_ExtraId3 = (string)dr["DEL_ExtraId3"];
            DEL_ExtraId4 = (string)dr["DEL_ExtraId4"];
            DEL_ExtraId5 = (string)dr["DEL_ExtraId5"];
            DEL_ExternalId = Util.CheckForNullString(dr["DEL_ExternalId"]);
            // Uses ToString rather than a cast, so any column type is accepted. A DBNull becomes
            // an empty string, because DBNull.ToString returns String.Empty.
            DEL_Guid = dr["DEL_Guid"].ToString();
            DEL_RequireAddressUpdate = (bool)dr["DEL_RequireAddressUpdate"];
            CPR_Name = Util.CheckForNullString(dr["CPR_Name"]);
            CPR_Descr = Util.CheckForNullString(dr["CPR_Descr"]);
            CRE_Name = Util.CheckForNullString(dr["CRE_Name"]);
            CRE_Phone = Util.CheckForNullString(dr["CRE_Phone"]);
            DEL_Dispatch = (bool)dr["DEL_Dispatch"];
            DEL_DispatchRevoked = (bool)dr["DEL_DispatchRevoked"];
            DEL_Changed = (DateTime)dr["DEL_Changed"];
            // Unboxing requires the exact type. For example, a value of 3 boxed as Int32 would
            // throw here even though 3 fits in a byte.
            DEL_PartialChanges = (byte)dr["DEL_PartialChanges"];
            RCU_Income = Util.CheckForNullableDecimal(dr["RCU_Income"]);
            RCU_IndirectIncome = Util.CheckForNullableDecimal(dr["RCU_IndirectIncome"]);
            RCU_Cost = Util.CheckForNullableDecimal(dr["RCU_Cost"]);
            RCU_IndirectCost = Util.CheckForNullableDecimal(dr["RCU_IndirectCost"]);
            RCU_ResourceValue = Util.CheckForNullableDecimal(dr["RCU_ResourceValue"]);
        }
    }
}
