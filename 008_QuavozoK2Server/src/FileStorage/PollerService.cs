/*
 * Wraps k2_fst_* stored procedures for attachment polling, passing OFF_Id to each. Scalar results
 * pass through Util.CheckForNullInteger before being returned as int, and queries return raw
 * DataSets. Per-storage attributes work as a key/value store: one setter sends all four typed
 * value columns. Getter overloads, chosen by the type of the out argument, share a private query
 * and each read one column from its first row.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Server.FileStorage
{
    /// <summary>
    /// Provides service for server-side code that uploads and stores attachments from outside sources.
    /// </summary>
    public class PollerService : DatabaseAccess
    {
        public DataSet GetFileStoragesForPolling(int OFF_Id)
        {
            return ExecuteDataSet("k2_fst_get_file_storages_for_polling", "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Returns the procedure's scalar after Util.CheckForNullInteger; both string arguments are
        /// forwarded unchanged.
        /// </summary>
        public int RegisterAssignmentListById(int OFF_Id, int FST_Id, string assignmentListId, string logicalFileName)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_fst_register_assignment_list_by_id",
                                                          "OFF_Id", OFF_Id,
                                                          "FST_Id", FST_Id,
                                                          "AssignmentListId", assignmentListId,
                                                          "LogicalFileName", logicalFileName));
        }

        public int SaveAttachment(int OFF_Id, int DEL_Id, int SHI_Id, int FST_Id, string FSF_LogicalName, int FSF_FFT_Id, string DEA_Filename, string DEA_Fileextension, bool DEA_NoExport, bool CheckFileNameExist)
        {
            // Only FSF_FFT_Id goes through the inherited NullIfZeroOrEmpty before being sent.
            // DEL_Id, SHI_Id and the other values pass as given, and CheckFileNameExist is
            // forwarded for the procedure to act on.
            return Util.CheckForNullInteger(ExecuteScalar("k2_fst_save_attachment",
                                            "OFF_Id", OFF_Id,
                                            "DEL_Id", DEL_Id,
                                            "SHI_Id", SHI_Id,
                                            "FST_Id", FST_Id,
                                            "FSF_LogicalName", FSF_LogicalName,
                                            "FSF_FFT_Id", NullIfZeroOrEmpty(FSF_FFT_Id),
                                            "DEA_Filename", DEA_Filename,
                                            "DEA_Fileextension", DEA_Fileextension,
                                            "DEA_NoExport", DEA_NoExport,
                                            "CheckFileNameExist", CheckFileNameExist)
                                            );
        }

        public int SaveAttachmentValue(int OFF_Id, int DEA_Id, int DVT_Id, string DAV_Value)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_fst_save_attachment_value",
                                            "OFF_Id", OFF_Id,
                                            "DEA_Id", DEA_Id,
                                            "DVT_Id", DVT_Id,
                                            "DAV_Value", DAV_Value)
                                            );
        }
        public DataSet GetMatchingOrdersForFreightBill(int OFF_Id,string freightBill)
        {
            return ExecuteDataSet("k2_fst_get_matching_orders_for_freightbill",
                                            "OFF_Id", OFF_Id,
                                            "FreightBill", freightBill);
        }
        /// <summary>
        /// Private query shared by the typed overloads below; each overload picks its own column
        /// from the returned row.
        /// </summary>
        private DataSet GetFileStorageAttribute(int OFF_Id, int FST_Id, string key)
        {
            return ExecuteDataSet("k2_fst_get_file_storage_attribute",
                                                        "OFF_Id", OFF_Id,
                                                        "FST_Id", FST_Id,
                                                        "Key", key);
        }

        /// <summary>
        /// Chosen when the out argument is int?. If Util.DataSetEmpty reports no data the value is
        /// null; otherwise FSA_IntegerValue is read from the first row of the first table only.
        /// </summary>
        public void GetFileStorageAttribute(int OFF_Id, int FST_Id, string key, out int? value)
        {
            DataSet ds = GetFileStorageAttribute(OFF_Id, FST_Id, key);
            if (Util.DataSetEmpty(ds))
            {
                value = null;
                return;
            }
            value = Util.CheckForNullableInteger(ds.Tables[0].Rows[0]["FSA_IntegerValue"]);
        }

        /// <summary>
        /// Same flow as the int? overload, but it reads FSA_DateValue. Which typed column holds
        /// data depends on how the attribute was written.
        /// </summary>
        public void GetFileStorageAttribute(int OFF_Id, int FST_Id, string key, out DateTime? value)
        {
            DataSet ds = GetFileStorageAttribute(OFF_Id, FST_Id, key);
            if (Util.DataSetEmpty(ds))
            {
                value = null;
                return;
            }
            value = Util.CheckForNullableDate(ds.Tables[0].Rows[0]["FSA_DateValue"]);
        }

        /// <summary>
        /// Every value parameter is sent on each call, null or not. Only the integer and date
        /// columns have getters in this class. The storage id goes out as FSA_FST_Id here but as
        /// FST_Id in the getter's procedure.
        /// </summary>
        public bool SetFileStorageAttribute(int OFF_Id, int FST_Id, string key, int? integerValue, DateTime? dateValue,
                                            string stringValue, decimal? decimalValue)
        {
            return ExecuteNonQuery("k2_fst_set_file_storage_attribute",
                                    "OFF_Id", OFF_Id,
                                    "FSA_FST_Id", FST_Id,
                                    "FSA_Key", key,
                                    "FSA_IntegerValue", integerValue,
                                    "FSA_DateValue", dateValue,
                                    "FSA_StringValue", stringValue,
                                    "FSA_DecimalValue", decimalValue);
        }
    }
}
