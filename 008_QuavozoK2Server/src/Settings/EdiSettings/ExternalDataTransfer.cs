/*
 * Reads and writes external data transfer settings through stored procedures, on the
 * DatabaseAccess base. Search lists the transfers for an OFF_Id through FillModelList, and
 * GetSingle loads one transfer together with its external data customers. Save writes the transfer
 * in one call, then writes each customer under the id that call returned. Active state and the
 * example file go through their own procedures, apart from Save. CheckDelete and Delete are
 * separate calls, so a caller that wants the check runs CheckDelete first.
 */
using Quavozo.K2.Model;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Settings.EdiSettings
{
    public class ExternalDataTransfer : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds an unsaved model carrying only OFF_Id; no database call is made.
        /// </summary>
        public Model.ExternalDataTransfer GetNew(int OFF_Id)
        {
            var mod = new Model.ExternalDataTransfer()
            {
                OFF_Id = OFF_Id,
            };

            return mod;
        }

        public List<Model.ExternalDataTransfer> SetDefault(int OFF_Id, int EDT_Id)
        {
            return null;
        }

        /// <summary>
        /// The flag is sent under the parameter name "EDT_Active", taken from nameof, so renaming
        /// the parameter renames what the procedure receives; the result is what ExecuteNonQuery
        /// reports.
        /// </summary>
        public bool SetActive(int OFF_Id, int EDT_Id, bool EDT_Active)
        {
            return ExecuteNonQuery("k2_edt_set_active",
                new object[] { "OFF_Id", OFF_Id, "EDT_Id", EDT_Id, nameof(EDT_Active), EDT_Active });
        }

        /// <summary>
        /// The scalar from k2_edt_check_delete is converted by Util.CheckForNullInteger, and
        /// deletion counts as allowed only when the converted value equals 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int EDT_Id)
        {
            // returns true if can delete
            return (Utility.Util.CheckForNullInteger(ExecuteScalar("k2_edt_check_delete",
                new object[] { "OFF_Id", OFF_Id, "EDT_Id", EDT_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int EDT_Id)
        {
            // Returns what ExecuteNonQuery reports; the delete check is not repeated here.
            return ExecuteNonQuery("k2_edt_delete",
                new object[] { "OFF_Id", OFF_Id, "EDT_Id", EDT_Id });
        }

        public bool ChangeOrder(int OFF_Id, int EDT_Id, bool Up)
        {
            return false;
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return false;
        }

        public List<Model.ExternalDataTransfer> Search(int OFF_Id, bool activeOnly)
        {
            // As with the format search, the flag's parameter name comes from nameof and is
            // "activeOnly".
            var result = ExecuteDataSet("k2_edt_get_all",
                new object[] { "OFF_Id", OFF_Id, nameof(activeOnly), activeOnly });
            return FillModelList(result);
        }

        /// <summary>
        /// Reads only the first table, one model per row through LoadAsSearchResult; an empty table
        /// gives an empty list.
        /// </summary>
        private List<Model.ExternalDataTransfer> FillModelList(System.Data.DataSet ds)
        {
            var list = new List<Model.ExternalDataTransfer>();
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                var mod = new Model.ExternalDataTransfer();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.ExternalDataTransfer GetSingle(int OFF_Id, int EDT_Id)
        {
            // The procedure runs even when EDT_Id is 0, but then its result is not read.
            var ds = ExecuteDataSet("k2_edt_get_single",
                new object[] { "OFF_Id", OFF_Id, "EDT_Id", EDT_Id });

            var mod = new Model.ExternalDataTransfer();

            // EDT_Id 0 means a new transfer that gets only OFF_Id; otherwise the first row of
            // table 0 must exist for the full Load.
            if (EDT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                //EXTRACT DATA
                mod.Load(ds.Tables[0].Rows[0]);

                //external data customers
                foreach (System.Data.DataRow dr in ds.Tables[1].Rows)
                {
                    // Table 1 rows are the customers linked to this transfer; an empty table adds
                    // nothing to the list.
                    var item = new Model.ExternalDataCustomer();
                    item.Load(dr);
                    mod.ExternalDataCustomers.Add(item);
                }
            }

            return mod;
        }

        public void Save(Model.ExternalDataTransfer mod)
        {
            // One k2_edt_save call sends every header column and returns the transfer id as a
            // scalar, which must be an int for the cast. The id is written back to mod.EDT_Id, so
            // a new transfer leaves Save holding its stored id and the customer loop below uses
            // it.
            mod.EDT_Id = (int)ExecuteScalar("k2_edt_save",
                new object[] { "OFF_Id", mod.OFF_Id, "EDT_Id", mod.EDT_Id, "EDT_CUS_Id", mod.EDT_CUS_Id, "EDT_SCO_Id", mod.EDT_SCO_Id, "EDT_HUB_Id", mod.EDT_HUB_Id, "EDT_OAG_Id", mod.EDT_OAG_Id, "EDT_OAG_Id_Response", mod.EDT_OAG_Id_Response, "EDT_USR_Id", mod.EDT_USR_Id, "EDT_EDF_Id", mod.EDT_EDF_Id, "EDT_EDF_Id_Response", mod.EDT_EDF_Id_Response, "EDT_ETP_Id", mod.EDT_ETP_Id, "EDT_ETP_Id_Response", mod.EDT_ETP_Id_Response, "EDT_EDS_Id", mod.EDT_EDS_Id, "EDT_STS_Id_Response", mod.EDT_STS_Id_Response, "EDT_STS_Id_Revoke", mod.EDT_STS_Id_Revoke, "EDT_EDT_Id_SendOnlyImported", mod.EDT_EDT_Id_SendOnlyImported, "EDT_PollerRetries", mod.EDT_PollerRetries, "EDT_PollerIntervalMinutes", mod.EDT_PollerIntervalMinutes, "EDT_Name", mod.EDT_Name, "EDT_OrderServiceUsername", mod.EDT_OrderServiceUsername, "EDT_OrderServicePassword", mod.EDT_OrderServicePassword, "EDT_OrderServiceIdentity", mod.EDT_OrderServiceIdentity, "EDT_DuplicateUpdateDays", mod.EDT_DuplicateUpdateDays, "EDT_DuplicateExternalIdCheck", mod.EDT_DuplicateExternalIdCheck, "EDT_DuplicateExternalIdMerge", mod.EDT_DuplicateExternalIdMerge, "EDT_CreateNewOnUpdate", mod.EDT_CreateNewOnUpdate, "EDT_DuplicateFreightBillCheck", mod.EDT_DuplicateFreightBillCheck, "EDT_ResponseOnly", mod.EDT_ResponseOnly, "EDT_SendOnlyImported", mod.EDT_SendOnlyImported, "EDT_SendOnlyValidOrder", mod.EDT_SendOnlyValidOrder, "EDT_DoNotSendSpawnedOrder", mod.EDT_DoNotSendSpawnedOrder, "EDT_SendNew", mod.EDT_SendNew, "EDT_SendUpdate", mod.EDT_SendUpdate, "EDT_SendUpdateResponse", mod.EDT_SendUpdateResponse, "EDT_SendRevoke", mod.EDT_SendRevoke, "EDT_SendPod", mod.EDT_SendPod, "EDT_SendPackagePod", mod.EDT_SendPackagePod, "EDT_SendFreightBillScan", mod.EDT_SendFreightBillScan, "EDT_SendPackageScan", mod.EDT_SendPackageScan, "EDT_SendStatus", mod.EDT_SendStatus, "EDT_SendDamage", mod.EDT_SendDamage, "EDT_SendNewAttachment", mod.EDT_SendNewAttachment, "EDT_SendInternetConfirmation", mod.EDT_SendInternetConfirmation, "EDT_SendPositionInTransit", mod.EDT_SendPositionInTransit, "EDT_SendPriceItem", mod.EDT_SendPriceItem, "EDT_SendResponse", mod.EDT_SendResponse, "EDT_SendResponseOncePerFile", mod.EDT_SendResponseOncePerFile, "EDT_SendMerged", mod.EDT_SendMerged, "EDT_ServiceData", mod.EDT_ServiceData, "EDT_Customer", mod.EDT_Customer, "EDT_CustomerReference", mod.EDT_CustomerReference, "EDT_TimesAndStatusInfo", mod.EDT_TimesAndStatusInfo, "EDT_Info", mod.EDT_Info, "EDT_OrderData", mod.EDT_OrderData, "EDT_Pricing", mod.EDT_Pricing, "EDT_CashOnDelivery", mod.EDT_CashOnDelivery, "EDT_Shipment", mod.EDT_Shipment, "EDT_NotificationRequest", mod.EDT_NotificationRequest, "EDT_Package", mod.EDT_Package, "EDT_ExtraGoodsData", mod.EDT_ExtraGoodsData, "EDT_ProofOfDelivery", mod.EDT_ProofOfDelivery, "EDT_FreightBillScan", mod.EDT_FreightBillScan, "EDT_PackageScan", mod.EDT_PackageScan, "EDT_CollectionFreight", mod.EDT_CollectionFreight, "EDT_Document", mod.EDT_Document, "EDT_Resource", mod.EDT_Resource, "EDT_OrderAddress", mod.EDT_OrderAddress, "EDT_Vehicle", mod.EDT_Vehicle, "EDT_Driver", mod.EDT_Driver, "EDT_Subcontractor", mod.EDT_Subcontractor, "EDT_Damage", mod.EDT_Damage, "EDT_WorkingSession", mod.EDT_WorkingSession, "EDT_DangerousGoods", mod.EDT_DangerousGoods, "EDT_ServiceDataAlways", mod.EDT_ServiceDataAlways, "EDT_CustomerAlways", mod.EDT_CustomerAlways, "EDT_CustomerReferenceAlways", mod.EDT_CustomerReferenceAlways, "EDT_TimesAndStatusInfoAlways", mod.EDT_TimesAndStatusInfoAlways, "EDT_InfoAlways", mod.EDT_InfoAlways, "EDT_OrderDataAlways", mod.EDT_OrderDataAlways, "EDT_PricingAlways", mod.EDT_PricingAlways, "EDT_CashOnDeliveryAlways", mod.EDT_CashOnDeliveryAlways, "EDT_ShipmentAlways", mod.EDT_ShipmentAlways, "EDT_NotificationRequestAlways", mod.EDT_NotificationRequestAlways, "EDT_PackageAlways", mod.EDT_PackageAlways, "EDT_ExtraGoodsDataAlways", mod.EDT_ExtraGoodsDataAlways, "EDT_ProofOfDeliveryAlways", mod.EDT_ProofOfDeliveryAlways, "EDT_FreightBillScanAlways", mod.EDT_FreightBillScanAlways, "EDT_PackageScanAlways", mod.EDT_PackageScanAlways, "EDT_CollectionFreightAlways", mod.EDT_CollectionFreightAlways, "EDT_DocumentAlways", mod.EDT_DocumentAlways, "EDT_ResourceAlways", mod.EDT_ResourceAlways, "EDT_OrderAddressAlways", mod.EDT_OrderAddressAlways, "EDT_VehicleAlways", mod.EDT_VehicleAlways, "EDT_DriverAlways", mod.EDT_DriverAlways, "EDT_SubcontractorAlways", mod.EDT_SubcontractorAlways, "EDT_DamageAlways", mod.EDT_DamageAlways, "EDT_WorkingSessionAlways", mod.EDT_WorkingSessionAlways, "EDT_DangerousGoodsAlways", mod.EDT_DangerousGoodsAlways, "EDT_IncludeOrderDataInStatusUpdate", mod.EDT_IncludeOrderDataInStatusUpdate, "EDT_IncludeOrderDataInPod", mod.EDT_IncludeOrderDataInPod, "EDT_IncludeOrderDataInFreightBillScan", mod.EDT_IncludeOrderDataInFreightBillScan, "EDT_IncludeOrderDataInPackageScan", mod.EDT_IncludeOrderDataInPackageScan, "EDT_IncludeOrderDataInDamage", mod.EDT_IncludeOrderDataInDamage, "EDT_RegisterArrivalScanOnPackageWeightCorrection", mod.EDT_RegisterArrivalScanOnPackageWeightCorrection, "EDT_AllowUpdateForInvoicedOrder", mod.EDT_AllowUpdateForInvoicedOrder, "EDT_ExportAllCustomers", mod.EDT_ExportAllCustomers, "EDT_DisableEDCforPickupDelivery", mod.EDT_DisableEDCforPickupDelivery });

            //SaveExternalDataCustomers
            var edc = new ExternalDataCustomer();
            // Each customer is stamped with the id just returned before its Update, one at a time
            // through a single shared accessor. Example: a new transfer saved with the returned id
            // 42 gets EDC_EDT_Id 42 on every customer rather than 0.
            foreach (var item in mod.ExternalDataCustomers)
            {
                item.EDC_EDT_Id = (mod.EDT_Id);
                edc.Update(item);
            }
        }

        /// <summary>
        /// Sends mod.EDT_Id as it stands, so for a new transfer Save must run first to replace 0
        /// with the stored id. The example file goes under a parameter name built from nameof with
        /// the suffix "=text".
        /// </summary>
        public void SaveExampleFile(Model.ExternalDataTransfer mod)
        {
            ExecuteNonQuery("k2_edt_save_example_file",
                new object[] { "OFF_Id", mod.OFF_Id, "EDT_Id", mod.EDT_Id, $"{nameof(mod.EDT_ExampleFile)}=text", mod.EDT_ExampleFile });
        }
    }
}
