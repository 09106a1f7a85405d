/*
 * Declares the WCF service contract through which callers send records to the server and fetch
 * queries. Each Accept operation sends a list or object from the Data namespace, or flat column
 * values, and gets a bool back. ServeSystemQueries returns a list of SystemQuery objects for a
 * system guid, and AcceptSystemQueryScalarResponse sends back one int result for a query id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;

using System.ComponentModel;
using Quavozo.Utility;
using Quavozo.Update.Server.Common.Data;

namespace Quavozo.Update.Server.Common
{
    /// <summary>
    /// The Namespace value becomes part of every message's XML names, so changing it breaks callers
    /// built against the current contract.
    /// </summary>
    [ServiceContract(Namespace = "http://license.example/License.Server")]
    public interface ILicenseServer
    {
        /// <summary>
        /// The Data types are marked [Serializable], not [DataContract], so the
        /// DataContractSerializer writes their fields, here the auto-property backing fields;
        /// renaming a property therefore changes the wire format.
        /// </summary>
        [OperationContract]
        bool AcceptDispatchLog(List<LicensingDispatchLog> logs);
        
        [OperationContract]
        bool AcceptInvoiceLog(List<LicensingInvoiceLog> logs);

        [OperationContract]
        bool AcceptActiveDevices(List<ActiveDevice> logs);

        [OperationContract]
        bool AcceptSystemDispatchSnapshot(string systemGuid, DispatchSnapShot dss);

        /// <summary>
        /// Returns SystemQuery objects, whose only constructor needs a DataRow; the serializer
        /// builds them on the receiving side without calling it.
        /// </summary>
        [OperationContract]
        List<SystemQuery> ServeSystemQueries(string systemGuid);

        /// <summary>
        /// Takes the query id as an int, matching the type of SystemQuery.Id, and the result as a
        /// single int.
        /// </summary>
        [OperationContract]
        bool AcceptSystemQueryScalarResponse(string officeGuid, int queryId, int response);

        /// <summary>
        /// Unlike AcceptSystemDispatchSnapshot, carries no system guid; the only office identifier
        /// sent is the OfficeGuid inside each shipment.
        /// </summary>
        [OperationContract]
        bool AcceptDispatchSnapshot(DispatchSnapShot dss);

        /// <summary>
        /// Each parameter becomes a message element named after it, so renaming, reordering or
        /// retyping any of them changes the contract; the nullable ints may be sent as nil.
        /// </summary>
        [OperationContract]
        bool AcceptEDF(string officeGuid, int CUS_Id, int EDF_Id, int? EDF_FileNameIndexFreightBillNumber, int? EDF_FileNameIndexInternalOrderId, int? EDF_FileNameIndexExternalOrderId, string EDF_Name, string EDF_ClassName, string EDF_FileNameStart, string EDF_FilePrefix, string EDF_UserId, string EDF_TransformTemplate, string EDF_RowSeparator, string EDF_FieldSeparator, string EDF_TextQualifier, string EDF_DataTerminator, string EDF_SelectorPattern, string EDF_FileNameSeparator, bool EDF_FixedLengthFields, bool EDF_SkipFirstRow, bool EDF_Multiline);

        /// <summary>
        /// Same rule as AcceptEDF: the long flat parameter list is the message body, and every
        /// entry must match on both sides by name, type and position.
        /// </summary>
        [OperationContract]
        bool AcceptEDT(string officeGuid, int oFF_Id, int eDT_Id, int eDT_CUS_Id, int eDT_SCO_Id, int eDT_HUB_Id, int eDT_OAG_Id, int eDT_OAG_Id_Response, int eDT_USR_Id, int eDT_EDF_Id, int eDT_EDF_Id_Response, int eDT_ETP_Id, int eDT_ETP_Id_Response, int eDT_EDS_Id, int eDT_STS_Id_Response, int eDT_STS_Id_Revoke, int eDT_EDT_Id_SendOnlyImported, int eDT_PollerRetries, int eDT_PollerLatestErrorEmailCount, decimal eDT_PollerIntervalMinutes, string eDT_Name, string eDT_OrderServiceUsername, string eDT_OrderServicePassword, string eDT_OrderServiceIdentity, DateTime? eDT_LatestPollTime, DateTime? eDT_PollerLatestErrorEmailTime, int eDT_DuplicateUpdateDays, bool eDT_DuplicateExternalIdCheck, bool eDT_DuplicateExternalIdMerge, bool eDT_DuplicateFreightBillCheck, bool eDT_CreateNewOnUpdate, bool eDT_NoImport, bool eDT_ResponseOnly, bool eDT_SendOnlyImported, bool eDT_SendOnlyValidOrder, bool eDT_DoNotSendSpawnedOrder, bool eDT_SendNew, bool eDT_SendUpdate, bool eDT_SendUpdateResponse, bool eDT_SendRevoke, bool eDT_SendPod, bool eDT_SendPackagePod, bool eDT_SendFreightBillScan, bool eDT_SendPackageScan, bool eDT_SendStatus, bool eDT_SendDamage, bool eDT_SendNewAttachment, bool eDT_SendInternetConfirmation, bool eDT_SendPositionInTransit, bool eDT_SendPriceItem, bool eDT_SendResponse, bool eDT_SendResponseOncePerFile, bool eDT_SendExternalCreditData, bool eDT_SendMerged, bool eDT_ServiceData, bool eDT_Customer, bool eDT_CustomerReference, bool eDT_TimesAndStatusInfo, bool eDT_Info, bool eDT_OrderData, bool eDT_Pricing, bool eDT_CashOnDelivery, bool eDT_Shipment, bool eDT_NotificationRequest, bool eDT_Package, bool eDT_ExtraGoodsData, bool eDT_ProofOfDelivery, bool eDT_FreightBillScan, bool eDT_PackageScan, bool eDT_CollectionFreight, bool eDT_Document, bool eDT_Resource, bool eDT_OrderAddress, bool eDT_Vehicle, bool eDT_Driver, bool eDT_Subcontractor, bool eDT_Damage, bool eDT_WorkingSession, bool eDT_DangerousGoods, bool eDT_ServiceDataAlways, bool eDT_CustomerAlways, bool eDT_CustomerReferenceAlways, bool eDT_TimesAndStatusInfoAlways, bool eDT_InfoAlways, bool eDT_OrderDataAlways, bool eDT_PricingAlways, bool eDT_CashOnDeliveryAlways, bool eDT_ShipmentAlways, bool eDT_NotificationRequestAlways, bool eDT_PackageAlways, bool eDT_ExtraGoodsDataAlways, bool eDT_ProofOfDeliveryAlways, bool eDT_FreightBillScanAlways, bool eDT_PackageScanAlways, bool eDT_CollectionFreightAlways, bool eDT_DocumentAlways, bool eDT_ResourceAlways, bool eDT_OrderAddressAlways, bool eDT_VehicleAlways, bool eDT_DriverAlways, bool eDT_SubcontractorAlways, bool eDT_DamageAlways, bool eDT_WorkingSessionAlways, bool eDT_DangerousGoodsAlways, bool eDT_IncludeOrderDataInStatusUpdate, bool eDT_IncludeOrderDataInPod, bool eDT_IncludeOrderDataInFreightBillScan, bool eDT_IncludeOrderDataInPackageScan, bool eDT_IncludeOrderDataInDamage, bool eDT_RegisterArrivalScanOnPackageWeightCorrection, bool eDT_ExportAllCustomers, bool eDT_DisableEDCforPickupDelivery, bool eDT_AllowUpdateForInvoicedOrder, bool eDT_Active);

        /// <summary>
        /// Takes a subset of AcceptEDT's values; WCF requires unique operation names within a
        /// contract, so this shorter form carries its own name instead of being an overload.
        /// </summary>
        [OperationContract]
        bool AcceptEDT2(string officeGuid, int oFF_Id, int eDT_Id, int eDT_CUS_Id, int eDT_EDF_Id, int eDT_EDF_Id_Response, string eDT_Name, bool eDT_Active);

        /// <summary>
        /// Takes a subset of AcceptEDF's values, with parameter names cased differently, which
        /// matters because the names become message element names.
        /// </summary>
        [OperationContract]
        bool AcceptEDF2(string officeGuid, int cUS_Id, int eDF_Id, string eDF_Name, string eDF_ClassName, string eDF_FilePrefix, string eDF_UserId, string eDF_TransformTemplate);
    }

}
