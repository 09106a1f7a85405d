/*
 * Holds one external data transfer settings row as a cache item: the linked ids, poller settings
 * and counters, order service defaults, and boolean switches for message types, available blocks,
 * always blocks and include-order-data options. The DataRow constructor calls Load, which forwards
 * to LoadAsSearchResult, so both entry points fill the object the same way. Most columns map to a
 * property of the same name, but EDT_Id, EDT_Name and EDT_Active go to the inherited Id, Name and
 * IsActive. Some columns pass through Util helpers and the rest use direct casts, so a missing
 * column or a DBNull in a cast column stops loading part way.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// Besides the properties declared here, it uses the inherited OFF_Id, Id, Name and IsActive
    /// members, which LoadAsSearchResult also sets.
    /// </summary>
    public class ExternalDataTransfer : CacheItemModelBase
    {
        #region Public Property
        //Foreign Key
        public int EDT_CUS_Id { get; set; }
        public int EDT_SCO_Id { get; set; }
        public int EDT_HUB_Id { get; set; }
        public int EDT_OAG_Id { get; set; }
        /// <summary>
        /// Several links come in pairs, a plain id and an _Response id, and each is read from its
        /// own column, so the two may differ.
        /// </summary>
        public int EDT_OAG_Id_Response { get; set; }
        public int EDT_USR_Id { get; set; }
        public int EDT_EDF_Id { get; set; }
        public int EDT_EDF_Id_Response { get; set; }
        public int EDT_ETP_Id { get; set; }
        public int EDT_ETP_Id_Response { get; set; }
        public int EDT_EDS_Id { get; set; }
        public int EDT_STS_Id_Response { get; set; }
        public int EDT_STS_Id_Revoke { get; set; }
        /// <summary>
        /// Read like the other linked ids through Util.CheckForNullInteger, so it stays a plain int
        /// rather than int?.
        /// </summary>
        public int EDT_EDT_Id_SendOnlyImported { get; set; }
        /// <summary>
        /// Sits under the foreign key heading but is loaded by a direct (int) cast, so a DBNull in
        /// EDT_PollerRetries throws InvalidCastException, as it also does for the email count
        /// below.
        /// </summary>
        public int EDT_PollerRetries { get; set; }
        // Number of error email htat have been sent latest 24 hours
        public int EDT_PollerLatestErrorEmailCount { get; set; }
        /// <summary>
        /// Read near the end of LoadAsSearchResult by a direct (int) cast, so the column must hold
        /// a value.
        /// </summary>
        public int EDT_AllowUpdateOfTrashedOrderSec { get; set; }

        /// <summary>
        /// The only decimal, read through Util.CheckForNullDecimal rather than cast.
        /// </summary>
        public decimal EDT_PollerIntervalMinutes { get; set; }
        // Defaults for WS OrderService
        public string EDT_OrderServiceUsername { get; set; }
        /// <summary>
        /// The three order service strings use direct (string) casts, so a DBNull in any of them
        /// throws InvalidCastException instead of giving null.
        /// </summary>
        public string EDT_OrderServicePassword { get; set; }
        public string EDT_OrderServiceIdentity { get; set; }

        /// <summary>
        /// Declared DateTime? and read through Util.CheckForNullableDate, so the property type
        /// allows the case where no poll time is stored.
        /// </summary>
        public DateTime? EDT_LatestPollTime { get; set; }
        // When was latest email about errors sent
        public DateTime? EDT_PollerLatestErrorEmailTime { get; set; }

        /// <summary>
        /// Direct (int) cast; the four properties after it are bool columns read the same way.
        /// </summary>
        public int EDT_DuplicateUpdateDays { get; set; }
        public bool EDT_DuplicateExternalIdCheck { get; set; }
        public bool EDT_DuplicateExternalIdMerge { get; set; }
        public bool EDT_DuplicateFreightBillCheck { get; set; }
        public bool EDT_CreateNewOnUpdate { get; set; }

        /// <summary>
        /// This flag and every bool property after it are filled by a direct (bool) cast from the
        /// column of the same name, so each column must be present and not DBNull.
        /// </summary>
        public bool EDT_NoImport { get; set; }
        public bool EDT_ResponseOnly { get; set; }
        public bool EDT_SendOnlyImported { get; set; }
        public bool EDT_SendOnlyValidOrder { get; set; }
        public bool EDT_DoNotSendSpawnedOrder { get; set; }

        // Order Type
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
        public bool EDT_SendExternalCreditData { get; set; }
        public bool EDT_SendMerged { get; set; }

        // Available block
        public bool EDT_ServiceData { get; set; }
        /// <summary>
        /// Each flag in this block has a counterpart with the same stem plus Always in the next
        /// block, and LoadAsSearchResult reads both from separate columns, e.g. EDT_Package and
        /// EDT_PackageAlways.
        /// </summary>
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

        // Always block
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

        // Include in block
        public bool EDT_IncludeOrderDataInStatusUpdate { get; set; }
        public bool EDT_IncludeOrderDataInPod { get; set; }
        public bool EDT_IncludeOrderDataInFreightBillScan { get; set; }
        public bool EDT_IncludeOrderDataInPackageScan { get; set; }
        public bool EDT_IncludeOrderDataInDamage { get; set; }

        /// <summary>
        /// These four stand outside the blocks above but are loaded like them, by direct bool
        /// casts.
        /// </summary>
        public bool EDT_RegisterArrivalScanOnPackageWeightCorrection { get; set; }
        public bool EDT_ExportAllCustomers { get; set; }
        public bool EDT_DisableEDCforPickupDelivery { get; set; }
        public bool EDT_AllowUpdateForInvoicedOrder { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every property at its type default: 0 for ints and the decimal, false for bools,
        /// null for strings and the nullable dates, until Load is called.
        /// </summary>
        public ExternalDataTransfer()
        {

        }
        /// <summary>
        /// Fills the new object from one row at once; any exception from LoadAsSearchResult
        /// surfaces here and no object is returned.
        /// </summary>
        public ExternalDataTransfer(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Copies each column by its exact name, in declaration order except that
        /// EDT_AllowUpdateOfTrashedOrderSec and the active flag come last. The DataRow indexer
        /// throws ArgumentException for an unknown column name. Properties assigned before a
        /// failing column keep their new values when this runs on an existing object, and later
        /// ones keep their old values.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            //Common Expression
            this.OFF_Id = (int)dr["OFF_Id"];
            // The row's own key EDT_Id feeds the inherited Id, next to OFF_Id above it.
            this.Id = (int)dr["EDT_Id"];
            // Linked ids go through Util.CheckForNullInteger, unlike the counters and settings
            // below, which are cast directly.
            this.EDT_CUS_Id = Util.CheckForNullInteger(dr["EDT_CUS_Id"]);
            this.EDT_SCO_Id = Util.CheckForNullInteger(dr["EDT_SCO_Id"]);
            this.EDT_HUB_Id = Util.CheckForNullInteger(dr["EDT_HUB_Id"]);
            this.EDT_OAG_Id = Util.CheckForNullInteger(dr["EDT_OAG_Id"]);
            this.EDT_OAG_Id_Response = Util.CheckForNullInteger(dr["EDT_OAG_Id_Response"]);
            this.EDT_USR_Id = Util.CheckForNullInteger(dr["EDT_USR_Id"]);
            this.EDT_EDF_Id = Util.CheckForNullInteger(dr["EDT_EDF_Id"]);
            this.EDT_EDF_Id_Response = Util.CheckForNullInteger(dr["EDT_EDF_Id_Response"]);
            this.EDT_ETP_Id = Util.CheckForNullInteger(dr["EDT_ETP_Id"]);
            this.EDT_ETP_Id_Response = Util.CheckForNullInteger(dr["EDT_ETP_Id_Response"]);
            this.EDT_EDS_Id = Util.CheckForNullInteger(dr["EDT_EDS_Id"]);
            this.EDT_STS_Id_Response = Util.CheckForNullInteger(dr["EDT_STS_Id_Response"]);
            this.EDT_STS_Id_Revoke = Util.CheckForNullInteger(dr["EDT_STS_Id_Revoke"]);
            this.EDT_EDT_Id_SendOnlyImported = Util.CheckForNullInteger(dr["EDT_EDT_Id_SendOnlyImported"]);
            this.EDT_PollerRetries = (int)dr["EDT_PollerRetries"];
            this.EDT_PollerLatestErrorEmailCount = (int)dr["EDT_PollerLatestErrorEmailCount"];
            this.EDT_PollerIntervalMinutes = Util.CheckForNullDecimal(dr["EDT_PollerIntervalMinutes"]);
            // The name uses ToString() rather than a cast, so a DBNull here yields a string
            // instead of throwing, unlike the order service strings that follow.
            this.Name = dr["EDT_Name"].ToString();
            this.EDT_OrderServiceUsername = (string)dr["EDT_OrderServiceUsername"];
            this.EDT_OrderServicePassword = (string)dr["EDT_OrderServicePassword"];
            this.EDT_OrderServiceIdentity = (string)dr["EDT_OrderServiceIdentity"];
            // Both dates use the nullable helper, matching their DateTime? properties.
            this.EDT_LatestPollTime = Util.CheckForNullableDate(dr["EDT_LatestPollTime"]);
            this.EDT_PollerLatestErrorEmailTime = Util.CheckForNullableDate(dr["EDT_PollerLatestErrorEmailTime"]);
            this.EDT_DuplicateUpdateDays = (int)dr["EDT_DuplicateUpdateDays"];
            this.EDT_DuplicateExternalIdCheck = (bool)dr["EDT_DuplicateExternalIdCheck"];
            this.EDT_DuplicateExternalIdMerge = (bool)dr["EDT_DuplicateExternalIdMerge"];
            this.EDT_DuplicateFreightBillCheck = (bool)dr["EDT_DuplicateFreightBillCheck"];
            this.EDT_CreateNewOnUpdate = (bool)dr["EDT_CreateNewOnUpdate"];
            this.EDT_NoImport = (bool)dr["EDT_NoImport"];
            this.EDT_ResponseOnly = (bool)dr["EDT_ResponseOnly"];
            this.EDT_SendOnlyImported = (bool)dr["EDT_SendOnlyImported"];
            this.EDT_SendOnlyValidOrder = (bool)dr["EDT_SendOnlyValidOrder"];
            this.EDT_DoNotSendSpawnedOrder = (bool)dr["EDT_DoNotSendSpawnedOrder"];
            this.EDT_SendNew = (bool)dr["EDT_SendNew"];
            this.EDT_SendUpdate = (bool)dr["EDT_SendUpdate"];
            this.EDT_SendUpdateResponse = (bool)dr["EDT_SendUpdateResponse"];
            this.EDT_SendRevoke = (bool)dr["EDT_SendRevoke"];
            this.EDT_SendPod = (bool)dr["EDT_SendPod"];
            this.EDT_SendPackagePod = (bool)dr["EDT_SendPackagePod"];
            this.EDT_SendFreightBillScan = (bool)dr["EDT_SendFreightBillScan"];
            this.EDT_SendPackageScan = (bool)dr["EDT_SendPackageScan"];
            this.EDT_SendStatus = (bool)dr["EDT_SendStatus"];
            this.EDT_SendDamage = (bool)dr["EDT_SendDamage"];
            this.EDT_SendNewAttachment = (bool)dr["EDT_SendNewAttachment"];
            this.EDT_SendInternetConfirmation = (bool)dr["EDT_SendInternetConfirmation"];
            this.EDT_SendPositionInTransit = (bool)dr["EDT_SendPositionInTransit"];
            this.EDT_SendPriceItem = (bool)dr["EDT_SendPriceItem"];
            this.EDT_SendResponse = (bool)dr["EDT_SendResponse"];
            this.EDT_SendResponseOncePerFile = (bool)dr["EDT_SendResponseOncePerFile"];
            this.EDT_SendExternalCreditData = (bool)dr["EDT_SendExternalCreditData"];
            this.EDT_SendMerged = (bool)dr["EDT_SendMerged"];
            this.EDT_ServiceData = (bool)dr["EDT_ServiceData"];
            this.EDT_Customer = (bool)dr["EDT_Customer"];
            this.EDT_CustomerReference = (bool)dr["EDT_CustomerReference"];
            this.EDT_TimesAndStatusInfo = (bool)dr["EDT_TimesAndStatusInfo"];
            this.EDT_Info = (bool)dr["EDT_Info"];
            this.EDT_OrderData = (bool)dr["EDT_OrderData"];
            this.EDT_Pricing = (bool)dr["EDT_Pricing"];
            this.EDT_CashOnDelivery = (bool)dr["EDT_CashOnDelivery"];
            this.EDT_Shipment = (bool)dr["EDT_Shipment"];
            this.EDT_NotificationRequest = (bool)dr["EDT_NotificationRequest"];
            this.EDT_Package = (bool)dr["EDT_Package"];
            this.EDT_ExtraGoodsData = (bool)dr["EDT_ExtraGoodsData"];
            this.EDT_ProofOfDelivery = (bool)dr["EDT_ProofOfDelivery"];
            this.EDT_FreightBillScan = (bool)dr["EDT_FreightBillScan"];
            this.EDT_PackageScan = (bool)dr["EDT_PackageScan"];
            this.EDT_CollectionFreight = (bool)dr["EDT_CollectionFreight"];
            this.EDT_Document = (bool)dr["EDT_Document"];
            this.EDT_Resource = (bool)dr["EDT_Resource"];
            this.EDT_OrderAddress = (bool)dr["EDT_OrderAddress"];
            this.EDT_Vehicle = (bool)dr["EDT_Vehicle"];
            this.EDT_Driver = (bool)dr["EDT_Driver"];
            this.EDT_Subcontractor = (bool)dr["EDT_Subcontractor"];
            this.EDT_Damage = (bool)dr["EDT_Damage"];
            this.EDT_WorkingSession = (bool)dr["EDT_WorkingSession"];
            this.EDT_DangerousGoods = (bool)dr["EDT_DangerousGoods"];
            this.EDT_ServiceDataAlways = (bool)dr["EDT_ServiceDataAlways"];
            this.EDT_CustomerAlways = (bool)dr["EDT_CustomerAlways"];
            this.EDT_CustomerReferenceAlways = (bool)dr["EDT_CustomerReferenceAlways"];
            this.EDT_TimesAndStatusInfoAlways = (bool)dr["EDT_TimesAndStatusInfoAlways"];
            this.EDT_InfoAlways = (bool)dr["EDT_InfoAlways"];
            this.EDT_OrderDataAlways = (bool)dr["EDT_OrderDataAlways"];
            this.EDT_PricingAlways = (bool)dr["EDT_PricingAlways"];
            this.EDT_CashOnDeliveryAlways = (bool)dr["EDT_CashOnDeliveryAlways"];
            this.EDT_ShipmentAlways = (bool)dr["EDT_ShipmentAlways"];
            this.EDT_NotificationRequestAlways = (bool)dr["EDT_NotificationRequestAlways"];
            this.EDT_PackageAlways = (bool)dr["EDT_PackageAlways"];
            this.EDT_ExtraGoodsDataAlways = (bool)dr["EDT_ExtraGoodsDataAlways"];
            this.EDT_ProofOfDeliveryAlways = (bool)dr["EDT_ProofOfDeliveryAlways"];
            this.EDT_FreightBillScanAlways = (bool)dr["EDT_FreightBillScanAlways"];
            this.EDT_PackageScanAlways = (bool)dr["EDT_PackageScanAlways"];
            this.EDT_CollectionFreightAlways = (bool)dr["EDT_CollectionFreightAlways"];
            this.EDT_DocumentAlways = (bool)dr["EDT_DocumentAlways"];
            this.EDT_ResourceAlways = (bool)dr["EDT_ResourceAlways"];
            this.EDT_OrderAddressAlways = (bool)dr["EDT_OrderAddressAlways"];
            this.EDT_VehicleAlways = (bool)dr["EDT_VehicleAlways"];
            this.EDT_DriverAlways = (bool)dr["EDT_DriverAlways"];
            this.EDT_SubcontractorAlways = (bool)dr["EDT_SubcontractorAlways"];
            this.EDT_DamageAlways = (bool)dr["EDT_DamageAlways"];
            this.EDT_WorkingSessionAlways = (bool)dr["EDT_WorkingSessionAlways"];
            this.EDT_DangerousGoodsAlways = (bool)dr["EDT_DangerousGoodsAlways"];
            this.EDT_IncludeOrderDataInStatusUpdate = (bool)dr["EDT_IncludeOrderDataInStatusUpdate"];
            this.EDT_IncludeOrderDataInPod = (bool)dr["EDT_IncludeOrderDataInPod"];
            this.EDT_IncludeOrderDataInFreightBillScan = (bool)dr["EDT_IncludeOrderDataInFreightBillScan"];
            this.EDT_IncludeOrderDataInPackageScan = (bool)dr["EDT_IncludeOrderDataInPackageScan"];
            this.EDT_IncludeOrderDataInDamage = (bool)dr["EDT_IncludeOrderDataInDamage"];
            this.EDT_RegisterArrivalScanOnPackageWeightCorrection = (bool)dr["EDT_RegisterArrivalScanOnPackageWeightCorrection"];
            this.EDT_ExportAllCustomers = (bool)dr["EDT_ExportAllCustomers"];
            this.EDT_DisableEDCforPickupDelivery = (bool)dr["EDT_DisableEDCforPickupDelivery"];
            this.EDT_AllowUpdateForInvoicedOrder = (bool)dr["EDT_AllowUpdateForInvoicedOrder"];
            this.EDT_AllowUpdateOfTrashedOrderSec = (int)dr["EDT_AllowUpdateOfTrashedOrderSec"];
            // The active state comes from EDT_Active into the inherited IsActive; there is no EDT_
            // property for it.
            this.IsActive = (bool)dr["EDT_Active"];
        }

        #endregion

        #region From ILoad

        /// <summary>
        /// Entry point that the DataRow constructor uses; it just delegates, so a change to the
        /// loading rules goes in LoadAsSearchResult.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
