/*
 * Holds one external data transfer setup as a flat set of properties that mirror the EDT_ columns
 * of a data row, and fills it from such a row. The constructor sets non-null defaults and marks
 * the setup active. LoadAsSearchResult copies only the key, the CUS, SCO and OAG links and the
 * active flag, for list views, while Load copies every column. Both loaders write the inherited
 * OFF_Id, and only the search loader resets the inherited IsDefault. Neither loader touches
 * ExternalDataCustomers, which stays as the constructor left it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Derives from ModelBase, whose OFF_Id and IsDefault members the loaders set alongside the
    /// EDT_ properties.
    /// </summary>
    public class ExternalDataTransfer : ModelBase
    {
        /// <summary>
        /// Both loaders read the key with a direct int cast, so the column must be present and
        /// non-null, or the cast throws InvalidCastException.
        /// </summary>
        public int EDT_Id { get; set; }
        /// <summary>
        /// Load reads the nullable int properties from here to EDT_EDT_Id_SendOnlyImported through
        /// Util.CheckForNullableInteger rather than a direct cast; a direct (int) cast on
        /// DBNull.Value would throw.
        /// </summary>
        public int? EDT_CUS_Id { get; set; }
        public int? EDT_SCO_Id { get; set; }
        public int? EDT_HUB_Id { get; set; }
        public int? EDT_OAG_Id { get; set; }
        /// <summary>
        /// Each _Response variant is loaded from its own column, independently of the property
        /// beside it, so the two values can differ.
        /// </summary>
        public int? EDT_OAG_Id_Response { get; set; }
        public int? EDT_USR_Id { get; set; }

        public int? EDT_EDF_Id { get; set; }
        public int? EDT_EDF_Id_Response { get; set; }

        public int? EDT_ETP_Id { get; set; }
        public int? EDT_ETP_Id_Response { get; set; }

        public int? EDT_EDS_Id { get; set; }
        public int? EDT_STS_Id_Response { get; set; }
        public int? EDT_STS_Id_Revoke { get; set; }
        public int? EDT_EDT_Id_SendOnlyImported { get; set; }
        /// <summary>
        /// These two counters are read by direct int cast, so their columns must be non-null; a new
        /// instance starts them at 0.
        /// </summary>
        public int EDT_PollerRetries { get; set; }
        public int EDT_PollerLatestErrorEmailCount { get; set; }
        /// <summary>
        /// The only decimal is read through Util.CheckForNullDecimal instead of a cast, even though
        /// the property itself is non-nullable; a new instance starts at 0m.
        /// </summary>
        public decimal EDT_PollerIntervalMinutes { get; set; }
        /// <summary>
        /// The constructor does not set EDT_Name, so it is null on a new instance until Load runs,
        /// unlike the three order-service strings below.
        /// </summary>
        public string EDT_Name { get; set; }
        /// <summary>
        /// The order-service strings start empty, and Load replaces them with direct string casts,
        /// so a DBNull in any of these columns throws instead of yielding null or an empty string.
        /// </summary>
        public string EDT_OrderServiceUsername { get; set; }
        public string EDT_OrderServicePassword { get; set; }
        public string EDT_OrderServiceIdentity { get; set; }
        /// <summary>
        /// Both timestamps are nullable and are loaded through Util.CheckForNullableDate rather
        /// than cast.
        /// </summary>
        public DateTime? EDT_LatestPollTime { get; set; }
        public DateTime? EDT_PollerLatestErrorEmailTime { get; set; }
        /// <summary>
        /// Read by direct int cast; a new instance starts at 0.
        /// </summary>
        public int EDT_DuplicateUpdateDays { get; set; }
        /// <summary>
        /// The bool flags from here through EDT_DisableEDCforPickupDelivery are false on a new
        /// instance, except EDT_Active. Load copies each one by direct bool cast, so every such
        /// column must exist in the row and be non-null.
        /// </summary>
        public bool EDT_DuplicateExternalIdCheck { get; set; }
        public bool EDT_DuplicateExternalIdMerge { get; set; }
        public bool EDT_CreateNewOnUpdate { get; set; }
        public bool EDT_DuplicateFreightBillCheck { get; set; }
        public bool EDT_ResponseOnly { get; set; }
        /// <summary>
        /// Loaded independently of EDT_EDT_Id_SendOnlyImported; nothing in this class keeps this
        /// flag and that link consistent with each other.
        /// </summary>
        public bool EDT_SendOnlyImported { get; set; }
        public bool EDT_SendOnlyValidOrder { get; set; }
        public bool EDT_DoNotSendSpawnedOrder { get; set; }
        public bool EDT_SendNew { get; set; }
        public bool EDT_SendUpdate { get; set; }
        public bool EDT_SendUpdateResponse { get; set; }
        public bool EDT_SendRevoke { get; set; }
        public bool EDT_SendPod { get; set; }
        public bool EDT_SendPackagePod { get; set; }
        public bool EDT_SendFreightBillScan { get; set; }
        public bool EDT_SendPackageScan { get; set; }
        public bool EDT_SendStatus { get; set; }
        public bool EDT_SendDamage { get; set; }
        public bool EDT_SendNewAttachment { get; set; }
        public bool EDT_SendInternetConfirmation { get; set; }
        public bool EDT_SendPositionInTransit { get; set; }
        public bool EDT_SendPriceItem { get; set; }
        public bool EDT_SendResponse { get; set; }
        public bool EDT_SendResponseOncePerFile { get; set; }
        public bool EDT_SendMerged { get; set; }
        public bool EDT_ServiceData { get; set; }
        public bool EDT_Customer { get; set; }
        public bool EDT_CustomerReference { get; set; }
        public bool EDT_TimesAndStatusInfo { get; set; }
        public bool EDT_Info { get; set; }
        public bool EDT_OrderData { get; set; }
        public bool EDT_Pricing { get; set; }
        public bool EDT_CashOnDelivery { get; set; }
        public bool EDT_Shipment { get; set; }
        public bool EDT_NotificationRequest { get; set; }
        public bool EDT_Package { get; set; }
        public bool EDT_ExtraGoodsData { get; set; }
        public bool EDT_ProofOfDelivery { get; set; }
        public bool EDT_FreightBillScan { get; set; }
        public bool EDT_PackageScan { get; set; }
        public bool EDT_CollectionFreight { get; set; }
        public bool EDT_Document { get; set; }
        public bool EDT_Resource { get; set; }
        public bool EDT_OrderAddress { get; set; }
        public bool EDT_Vehicle { get; set; }
        public bool EDT_Driver { get; set; }
        public bool EDT_Subcontractor { get; set; }
        public bool EDT_Damage { get; set; }
        public bool EDT_WorkingSession { get; set; }
        public bool EDT_DangerousGoods { get; set; }
        /// <summary>
        /// Each ...Always flag matches by name one of the section flags above, in the same order
        /// (EDT_ServiceData with EDT_ServiceDataAlways, and so on). This class stores both values
        /// of each pair separately and does not relate them.
        /// </summary>
        public bool EDT_ServiceDataAlways { get; set; }
        public bool EDT_CustomerAlways { get; set; }
        public bool EDT_CustomerReferenceAlways { get; set; }
        public bool EDT_TimesAndStatusInfoAlways { get; set; }
        public bool EDT_InfoAlways { get; set; }
        public bool EDT_OrderDataAlways { get; set; }
        public bool EDT_PricingAlways { get; set; }
        public bool EDT_CashOnDeliveryAlways { get; set; }
        public bool EDT_ShipmentAlways { get; set; }
        public bool EDT_NotificationRequestAlways { get; set; }
        public bool EDT_PackageAlways { get; set; }
        public bool EDT_ExtraGoodsDataAlways { get; set; }
        public bool EDT_ProofOfDeliveryAlways { get; set; }
        public bool EDT_FreightBillScanAlways { get; set; }
        public bool EDT_PackageScanAlways { get; set; }
        public bool EDT_CollectionFreightAlways { get; set; }
        public bool EDT_DocumentAlways { get; set; }
        public bool EDT_ResourceAlways { get; set; }
        public bool EDT_OrderAddressAlways { get; set; }
        public bool EDT_VehicleAlways { get; set; }
        public bool EDT_DriverAlways { get; set; }
        public bool EDT_SubcontractorAlways { get; set; }
        public bool EDT_DamageAlways { get; set; }
        public bool EDT_WorkingSessionAlways { get; set; }
        public bool EDT_DangerousGoodsAlways { get; set; }
        /// <summary>
        /// These five flags are plain stored values; inside this class they have no link to
        /// EDT_OrderData or EDT_OrderDataAlways.
        /// </summary>
        public bool EDT_IncludeOrderDataInStatusUpdate { get; set; }
        public bool EDT_IncludeOrderDataInPod { get; set; }
        public bool EDT_IncludeOrderDataInFreightBillScan { get; set; }
        public bool EDT_IncludeOrderDataInPackageScan { get; set; }
        public bool EDT_IncludeOrderDataInDamage { get; set; }
        public bool EDT_RegisterArrivalScanOnPackageWeightCorrection { get; set; }
        public bool EDT_AllowUpdateForInvoicedOrder { get; set; }
        public bool EDT_ExportAllCustomers { get; set; }
        public bool EDT_DisableEDCforPickupDelivery { get; set; }
        /// <summary>
        /// The constructor turns this flag on, so an unloaded instance counts as active; both
        /// loaders then overwrite it from the row.
        /// </summary>
        public bool EDT_Active { get; set; }
        /// <summary>
        /// The constructor does not default this string, so it stays null on a new instance; Load
        /// fills it by direct string cast.
        /// </summary>
        public string EDT_ExampleFile { get; set; }

        /// <summary>
        /// The constructor creates this list empty and neither loader fills it, so callers must
        /// populate it separately. It is non-null after construction unless a caller reassigns it.
        /// </summary>
        public List<ExternalDataCustomer> ExternalDataCustomers { get; set; }

        /// <summary>
        /// Gives the order-service strings and the customer list non-null starting values and sets
        /// EDT_Active; every other property keeps its language default (0, false or null).
        /// </summary>
        public ExternalDataTransfer()
        {
            ExternalDataCustomers = new List<ExternalDataCustomer>();
            EDT_OrderServiceUsername = "";
            EDT_OrderServicePassword = "";
            EDT_OrderServiceIdentity = "";
            EDT_Active = true;
        }

        /// <summary>
        /// Light loader for search lists: sets only OFF_Id, EDT_Id, the CUS, SCO and OAG links and
        /// EDT_Active, then sets IsDefault to false. Everything else keeps whatever the instance
        /// held before, so an object filled this way is not a full record. For example, a row that
        /// carries an EDT_HUB_Id value still leaves EDT_HUB_Id unchanged, because this method never
        /// reads that column.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDT_Id = (int)dr["EDT_Id"];
            EDT_CUS_Id = Util.CheckForNullableInteger(dr["EDT_CUS_Id"]);
            EDT_SCO_Id = Util.CheckForNullableInteger(dr["EDT_SCO_Id"]);
            EDT_OAG_Id = Util.CheckForNullableInteger(dr["EDT_OAG_Id"]);
            EDT_Active = (bool)dr["EDT_Active"];
            // Only this loader sets IsDefault; Load leaves it unchanged, so a fully loaded
            // instance keeps whatever IsDefault it had before.
            IsDefault = false;
        }

        /// <summary>
        /// Full loader: copies each column into its matching property, one assignment per property.
        /// The first directly cast column that is DBNull or of another type throws
        /// InvalidCastException, and the properties assigned before it stay overwritten. Load does
        /// not call LoadAsSearchResult and does not read ExternalDataCustomers. A new property must
        /// be added both here and to the row passed in, because the DataRow string indexer throws
        /// ArgumentException for a column the row lacks.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDT_Id = (int)dr["EDT_Id"];
            EDT_CUS_Id = Util.CheckForNullableInteger(dr["EDT_CUS_Id"]);
            EDT_SCO_Id = Util.CheckForNullableInteger(dr["EDT_SCO_Id"]);
            EDT_HUB_Id = Util.CheckForNullableInteger(dr["EDT_HUB_Id"]);
            EDT_OAG_Id = Util.CheckForNullableInteger(dr["EDT_OAG_Id"]);
            EDT_OAG_Id_Response = Util.CheckForNullableInteger(dr["EDT_OAG_Id_Response"]);
            EDT_USR_Id = Util.CheckForNullableInteger(dr["EDT_USR_Id"]);
            EDT_EDF_Id = Util.CheckForNullableInteger(dr["EDT_EDF_Id"]);
            EDT_EDF_Id_Response = Util.CheckForNullableInteger(dr["EDT_EDF_Id_Response"]);
            EDT_ETP_Id = Util.CheckForNullableInteger(dr["EDT_ETP_Id"]);
            EDT_ETP_Id_Response = Util.CheckForNullableInteger(dr["EDT_ETP_Id_Response"]);
            EDT_EDS_Id = Util.CheckForNullableInteger(dr["EDT_EDS_Id"]);
            EDT_STS_Id_Response = Util.CheckForNullableInteger(dr["EDT_STS_Id_Response"]);
            EDT_STS_Id_Revoke = Util.CheckForNullableInteger(dr["EDT_STS_Id_Revoke"]);
            EDT_EDT_Id_SendOnlyImported = Util.CheckForNullableInteger(dr["EDT_EDT_Id_SendOnlyImported"]);
            // The poller counters are direct casts; 0 is a valid stored value for both.
            EDT_PollerRetries = (int)dr["EDT_PollerRetries"];
            EDT_PollerLatestErrorEmailCount = (int)dr["EDT_PollerLatestErrorEmailCount"];
            EDT_PollerIntervalMinutes = Util.CheckForNullDecimal(dr["EDT_PollerIntervalMinutes"]);
            // A direct string cast, so a DBNull name throws here rather than leaving the property
            // null.
            EDT_Name = (string)dr["EDT_Name"];
            EDT_OrderServiceUsername = (string)dr["EDT_OrderServiceUsername"];
            EDT_OrderServicePassword = (string)dr["EDT_OrderServicePassword"];
            EDT_OrderServiceIdentity = (string)dr["EDT_OrderServiceIdentity"];
            EDT_LatestPollTime = Util.CheckForNullableDate(dr["EDT_LatestPollTime"]);
            EDT_PollerLatestErrorEmailTime = Util.CheckForNullableDate(dr["EDT_PollerLatestErrorEmailTime"]);
            EDT_DuplicateUpdateDays = (int)dr["EDT_DuplicateUpdateDays"];
            EDT_DuplicateExternalIdCheck = (bool)dr["EDT_DuplicateExternalIdCheck"];
            EDT_DuplicateExternalIdMerge = (bool)dr["EDT_DuplicateExternalIdMerge"];
            EDT_CreateNewOnUpdate = (bool)dr["EDT_CreateNewOnUpdate"];
            EDT_DuplicateFreightBillCheck = (bool)dr["EDT_DuplicateFreightBillCheck"];
            EDT_ResponseOnly = (bool)dr["EDT_ResponseOnly"];
            EDT_SendOnlyImported = (bool)dr["EDT_SendOnlyImported"];
            EDT_SendOnlyValidOrder = (bool)dr["EDT_SendOnlyValidOrder"];
            EDT_DoNotSendSpawnedOrder = (bool)dr["EDT_DoNotSendSpawnedOrder"];
            EDT_SendNew = (bool)dr["EDT_SendNew"];
            EDT_SendUpdate = (bool)dr["EDT_SendUpdate"];
            EDT_SendUpdateResponse = (bool)dr["EDT_SendUpdateResponse"];
            EDT_SendRevoke = (bool)dr["EDT_SendRevoke"];
            EDT_SendPod = (bool)dr["EDT_SendPod"];
            EDT_SendPackagePod = (bool)dr["EDT_SendPackagePod"];
            EDT_SendFreightBillScan = (bool)dr["EDT_SendFreightBillScan"];
            EDT_SendPackageScan = (bool)dr["EDT_SendPackageScan"];
            EDT_SendStatus = (bool)dr["EDT_SendStatus"];
            EDT_SendDamage = (bool)dr["EDT_SendDamage"];
            EDT_SendNewAttachment = (bool)dr["EDT_SendNewAttachment"];
            EDT_SendInternetConfirmation = (bool)dr["EDT_SendInternetConfirmation"];
            EDT_SendPositionInTransit = (bool)dr["EDT_SendPositionInTransit"];
            EDT_SendPriceItem = (bool)dr["EDT_SendPriceItem"];
            EDT_SendResponse = (bool)dr["EDT_SendResponse"];
            EDT_SendResponseOncePerFile = (bool)dr["EDT_SendResponseOncePerFile"];
            EDT_SendMerged = (bool)dr["EDT_SendMerged"];
            // The section flags load in their declaration order, and the matching ...Always flags
            // follow in the same order, which makes a missing column easy to spot by position.
            EDT_ServiceData = (bool)dr["EDT_ServiceData"];
            EDT_Customer = (bool)dr["EDT_Customer"];
            EDT_CustomerReference = (bool)dr["EDT_CustomerReference"];
            EDT_TimesAndStatusInfo = (bool)dr["EDT_TimesAndStatusInfo"];
            EDT_Info = (bool)dr["EDT_Info"];
            EDT_OrderData = (bool)dr["EDT_OrderData"];
            EDT_Pricing = (bool)dr["EDT_Pricing"];
            EDT_CashOnDelivery = (bool)dr["EDT_CashOnDelivery"];
            EDT_Shipment = (bool)dr["EDT_Shipment"];
            EDT_NotificationRequest = (bool)dr["EDT_NotificationRequest"];
            EDT_Package = (bool)dr["EDT_Package"];
            EDT_ExtraGoodsData = (bool)dr["EDT_ExtraGoodsData"];
            EDT_ProofOfDelivery = (bool)dr["EDT_ProofOfDelivery"];
            EDT_FreightBillScan = (bool)dr["EDT_FreightBillScan"];
            EDT_PackageScan = (bool)dr["EDT_PackageScan"];
            EDT_CollectionFreight = (bool)dr["EDT_CollectionFreight"];
            EDT_Document = (bool)dr["EDT_Document"];
            EDT_Resource = (bool)dr["EDT_Resource"];
            EDT_OrderAddress = (bool)dr["EDT_OrderAddress"];
            EDT_Vehicle = (bool)dr["EDT_Vehicle"];
            EDT_Driver = (bool)dr["EDT_Driver"];
            EDT_Subcontractor = (bool)dr["EDT_Subcontractor"];
            EDT_Damage = (bool)dr["EDT_Damage"];
            EDT_WorkingSession = (bool)dr["EDT_WorkingSession"];
            EDT_DangerousGoods = (bool)dr["EDT_DangerousGoods"];
            EDT_ServiceDataAlways = (bool)dr["EDT_ServiceDataAlways"];
            EDT_CustomerAlways = (bool)dr["EDT_CustomerAlways"];
            EDT_CustomerReferenceAlways = (bool)dr["EDT_CustomerReferenceAlways"];
            EDT_TimesAndStatusInfoAlways = (bool)dr["EDT_TimesAndStatusInfoAlways"];
            EDT_InfoAlways = (bool)dr["EDT_InfoAlways"];
            EDT_OrderDataAlways = (bool)dr["EDT_OrderDataAlways"];
            EDT_PricingAlways = (bool)dr["EDT_PricingAlways"];
            EDT_CashOnDeliveryAlways = (bool)dr["EDT_CashOnDeliveryAlways"];
            EDT_ShipmentAlways = (bool)dr["EDT_ShipmentAlways"];
            EDT_NotificationRequestAlways = (bool)dr["EDT_NotificationRequestAlways"];
            EDT_PackageAlways = (bool)dr["EDT_PackageAlways"];
            EDT_ExtraGoodsDataAlways = (bool)dr["EDT_ExtraGoodsDataAlways"];
            EDT_ProofOfDeliveryAlways = (bool)dr["EDT_ProofOfDeliveryAlways"];
            EDT_FreightBillScanAlways = (bool)dr["EDT_FreightBillScanAlways"];
            EDT_PackageScanAlways = (bool)dr["EDT_PackageScanAlways"];
            EDT_CollectionFreightAlways = (bool)dr["EDT_CollectionFreightAlways"];
            EDT_DocumentAlways = (bool)dr["EDT_DocumentAlways"];
            EDT_ResourceAlways = (bool)dr["EDT_ResourceAlways"];
            EDT_OrderAddressAlways = (bool)dr["EDT_OrderAddressAlways"];
            EDT_VehicleAlways = (bool)dr["EDT_VehicleAlways"];
            EDT_DriverAlways = (bool)dr["EDT_DriverAlways"];
            EDT_SubcontractorAlways = (bool)dr["EDT_SubcontractorAlways"];
            EDT_DamageAlways = (bool)dr["EDT_DamageAlways"];
            EDT_WorkingSessionAlways = (bool)dr["EDT_WorkingSessionAlways"];
            EDT_DangerousGoodsAlways = (bool)dr["EDT_DangerousGoodsAlways"];
            // The five IncludeOrderDataIn flags and the flags after them are read by the same
            // direct cast and have no defaults beyond false.
            EDT_IncludeOrderDataInStatusUpdate = (bool)dr["EDT_IncludeOrderDataInStatusUpdate"];
            EDT_IncludeOrderDataInPod = (bool)dr["EDT_IncludeOrderDataInPod"];
            EDT_IncludeOrderDataInFreightBillScan = (bool)dr["EDT_IncludeOrderDataInFreightBillScan"];
            EDT_IncludeOrderDataInPackageScan = (bool)dr["EDT_IncludeOrderDataInPackageScan"];
            EDT_IncludeOrderDataInDamage = (bool)dr["EDT_IncludeOrderDataInDamage"];
            EDT_RegisterArrivalScanOnPackageWeightCorrection = (bool)dr["EDT_RegisterArrivalScanOnPackageWeightCorrection"];
            EDT_AllowUpdateForInvoicedOrder = (bool)dr["EDT_AllowUpdateForInvoicedOrder"];
            EDT_ExportAllCustomers = (bool)dr["EDT_ExportAllCustomers"];
            EDT_DisableEDCforPickupDelivery = (bool)dr["EDT_DisableEDCforPickupDelivery"];
            EDT_ExampleFile = (string)dr["EDT_ExampleFile"];
            // Read last, and it overwrites the true the constructor set; a row with EDT_Active
            // false leaves the instance inactive.
            EDT_Active = (bool)dr["EDT_Active"];
        }

    }
}
