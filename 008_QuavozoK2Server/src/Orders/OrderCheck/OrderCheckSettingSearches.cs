/*
 * Reads, saves and deletes saved order check searches. GetSearch reads one search by OSS_Id, and
 * Save writes all of a search's filter values through one procedure and returns the integer it
 * yields. Delete removes one search by OSS_Id. Every call is scoped by the office id and goes
 * through the inherited DatabaseAccess helpers with alternating parameter names and values.
 */
using System;
using System.Data;
using Quavozo.K2.Model;

namespace Quavozo.K2.Server.Orders.OrderCheck
{
    public class OrderCheckSettingSearches : DatabaseAccess
    {
        public DataSet GetSearch(int OFF_Id, int OSS_Id)
        {
            return ExecuteDataSet("k2_orc_search_get_single"
                , "OFF_Id", OFF_Id
                , "OSS_Id", OSS_Id
            );
        }

        /// <summary>
        /// The parameters overlap the filters of GetAllSimpleResult and add fields such as the date
        /// mode, the price bounds, the order number and the _All and _None flags. A new filter
        /// needs a parameter here and a matching name/value pair in the call below.
        /// </summary>
        public int Save(int OFF_Id, int OSS_OCS_Id, int OSS_STS_Id, int OSS_DCT_Id, int OSS_REG_Id, int OSS_PST_Id, int OSS_PVT_Id,
            int OSS_TRA_Id, int OSS_TRI_Id, int OSS_USR_Id, int OSS_EMP_Id, int OSS_VHC_Id, int OSS_SUP_Id, int OSS_SCO_Id, int OSS_CON_Id,
            int OSS_CUS_Id, int OSS_CPR_Id, int OSS_STY_Id, int OSS_DEO_Id, int OSS_FFT_Id, int OSS_FFT_Id_Missing,
            int OSS_HUB_Id_From, int OSS_HUB_Id_To, int OSS_DateMode, int OSS_PeriodOption, decimal? OSS_MinimumPrice, decimal? OSS_MaximumPrice,
            string OSS_Name, string OSS_CustomerCode, string OSS_CustomerName, string OSS_OrderNumber, string OSS_FreightBillNumber, string OSS_PackageId, string OSS_SenderReference, string OSS_ReceiverReference,
            string OSS_ProjectNumber, string OSS_PriceItemCode, string OSS_Sender, string OSS_CityFrom, string OSS_Receiver, string OSS_CityTo,
            string OSS_ExtraId1, string OSS_ExtraId2, string OSS_ExtraId3, string OSS_ExtraId4, string OSS_ExtraId5, string OSS_InvoiceNumber,
            string OSS_ExternalCreditNumber, DateTime? OSS_ExternalCreditDate, bool? OSS_ExternalCreditDone, string OSS_ExternalPriceItemId,
            bool OSS_Invoiced, bool OSS_ReadyForInvoicing, bool OSS_NotReadyForInvoicing, bool OSS_NotToBeInvoiced,
            bool OSS_Credited, bool OSS_ReadyForCrediting, bool OSS_NotReadyForCrediting, bool OSS_NotToBeCredited, bool? OSS_CreditingOnly,
            bool OSS_NotValidated, bool OSS_ContractorInvoiceDone, bool OSS_Dispatched, bool OSS_TimeFailureOnly, bool OSS_ScheduledTemplate,
            bool OSS_STS_All, bool OSS_REG_None, bool OSS_TRA_None, bool OSS_CPR_None, bool OSS_DEO_None
        )
        {
            // Every id filter except OSS_OCS_Id is wrapped in NullIfZeroOrEmpty, while
            // OSS_DateMode and OSS_PeriodOption are sent as given, 0 included. Strings are stored
            // exactly as passed: unlike GetAllSimpleResult, no '*' is replaced with '%' here.
            var ds = ExecuteScalar("k2_orc_search_save"
                , "OFF_Id", OFF_Id
                , "OSS_OCS_Id", OSS_OCS_Id
                , "OSS_STS_Id", NullIfZeroOrEmpty(OSS_STS_Id)
                , "OSS_DCT_Id", NullIfZeroOrEmpty(OSS_DCT_Id)
                , "OSS_REG_Id", NullIfZeroOrEmpty(OSS_REG_Id)
                , "OSS_PST_Id", NullIfZeroOrEmpty(OSS_PST_Id)
                , "OSS_PVT_Id", NullIfZeroOrEmpty(OSS_PVT_Id)
                , "OSS_TRA_Id", NullIfZeroOrEmpty(OSS_TRA_Id)
                , "OSS_TRI_Id", NullIfZeroOrEmpty(OSS_TRI_Id)
                , "OSS_USR_Id", NullIfZeroOrEmpty(OSS_USR_Id)
                , "OSS_EMP_Id", NullIfZeroOrEmpty(OSS_EMP_Id)
                , "OSS_VHC_Id", NullIfZeroOrEmpty(OSS_VHC_Id)
                , "OSS_SUP_Id", NullIfZeroOrEmpty(OSS_SUP_Id)
                , "OSS_SCO_Id", NullIfZeroOrEmpty(OSS_SCO_Id)
                , "OSS_CON_Id", NullIfZeroOrEmpty(OSS_CON_Id)
                , "OSS_CUS_Id", NullIfZeroOrEmpty(OSS_CUS_Id)
                , "OSS_CPR_Id", NullIfZeroOrEmpty(OSS_CPR_Id)
                , "OSS_STY_Id", NullIfZeroOrEmpty(OSS_STY_Id)
                , "OSS_DEO_Id", NullIfZeroOrEmpty(OSS_DEO_Id)
                , "OSS_FFT_Id", NullIfZeroOrEmpty(OSS_FFT_Id)
                , "OSS_FFT_Id_Missing", NullIfZeroOrEmpty(OSS_FFT_Id_Missing)
                , "OSS_HUB_Id_From", NullIfZeroOrEmpty(OSS_HUB_Id_From)
                , "OSS_HUB_Id_To", NullIfZeroOrEmpty(OSS_HUB_Id_To)
                , "OSS_DateMode", OSS_DateMode
                , "OSS_PeriodOption", OSS_PeriodOption
                , "OSS_MinimumPrice", OSS_MinimumPrice
                , "OSS_MaximumPrice", OSS_MaximumPrice
                , "OSS_Name", OSS_Name
                , "OSS_CustomerCode", OSS_CustomerCode
                , "OSS_CustomerName", OSS_CustomerName
                , "OSS_OrderNumber", OSS_OrderNumber
                , "OSS_FreightBillNumber", OSS_FreightBillNumber
                , "OSS_PackageId", OSS_PackageId
                , "OSS_SenderReference", OSS_SenderReference
                , "OSS_ReceiverReference", OSS_ReceiverReference
                , "OSS_ProjectNumber", OSS_ProjectNumber
                , "OSS_PriceItemCode", OSS_PriceItemCode
                , "OSS_Sender", OSS_Sender
                , "OSS_CityFrom", OSS_CityFrom
                , "OSS_Receiver", OSS_Receiver
                , "OSS_CityTo", OSS_CityTo
                , "OSS_ExtraId1", OSS_ExtraId1
                , "OSS_ExtraId2", OSS_ExtraId2
                , "OSS_ExtraId3", OSS_ExtraId3
                , "OSS_ExtraId4", OSS_ExtraId4
                , "OSS_ExtraId5", OSS_ExtraId5
                , "OSS_InvoiceNumber", OSS_InvoiceNumber
                , "OSS_ExternalCreditNumber", OSS_ExternalCreditNumber
                , "OSS_ExternalCreditDate", OSS_ExternalCreditDate
                , "OSS_ExternalCreditDone", OSS_ExternalCreditDone
                , "OSS_ExternalPriceItemId", OSS_ExternalPriceItemId
                , "OSS_Invoiced", OSS_Invoiced
                , "OSS_ReadyForInvoicing", OSS_ReadyForInvoicing
                , "OSS_NotReadyForInvoicing", OSS_NotReadyForInvoicing
                , "OSS_NotToBeInvoiced", OSS_NotToBeInvoiced
                , "OSS_Credited", OSS_Credited
                , "OSS_ReadyForCrediting", OSS_ReadyForCrediting
                , "OSS_NotReadyForCrediting", OSS_NotReadyForCrediting
                , "OSS_NotToBeCredited", OSS_NotToBeCredited
                , "OSS_CreditingOnly", OSS_CreditingOnly
                , "OSS_NotValidated", OSS_NotValidated
                , "OSS_ContractorInvoiceDone", OSS_ContractorInvoiceDone
                , "OSS_Dispatched", OSS_Dispatched
                , "OSS_TimeFailureOnly", OSS_TimeFailureOnly
                , "OSS_ScheduledTemplate", OSS_ScheduledTemplate
                , "OSS_STS_All", OSS_STS_All
                , "OSS_REG_None", OSS_REG_None
                , "OSS_TRA_None", OSS_TRA_None
                , "OSS_CPR_None", OSS_CPR_None
                , "OSS_DEO_None", OSS_DEO_None
            );

            // ds holds the object returned by ExecuteScalar, not a DataSet. CheckForNullInteger
            // turns it into the int returned to the caller.
            return Quavozo.Utility.Util.CheckForNullInteger(ds);
        }

        /// <summary>
        /// Takes the same OFF_Id and OSS_Id pair as GetSearch and returns ExecuteNonQuery's bool
        /// unchanged.
        /// </summary>
        public bool Delete(int OFF_Id, int OSS_Id)
        {
            return ExecuteNonQuery("k2_orc_search_delete"
                , "OFF_Id", OFF_Id
                , "OSS_Id", OSS_Id
            );
        }

    }
}
