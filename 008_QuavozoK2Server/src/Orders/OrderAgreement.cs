/*
 * Wraps the k2_edt_ stored procedures for external data exchange. These cover agreement, customer
 * and address lookups, poller state, file reimports, log entries, sync action handling and country
 * lookups. Every method sends OFF_Id first and its other arguments after it as name-value pairs to
 * an inherited DatabaseAccess helper. Most return the raw DataSet or a Util-converted scalar. Only
 * GetExternalCreditSupplierBillData turns rows into model objects.
 */
using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
	public class OrderAgreement : DatabaseAccess
	{
		/// <summary>
		/// Two overloads fetch an agreement, one by OAG_Id and one by OAG_Code, each through its
		/// own procedure. GetAgreementByPriceList selects by price list instead.
		/// </summary>
		public DataSet GetAgreement(int OFF_Id, int OAG_Id)
		{
			return ExecuteDataSet("k2_edt_get_agreement", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"OAG_Id",
				OAG_Id
			});
		}
		public DataSet GetAgreement(int OFF_Id, string OAG_Code)
		{
			return ExecuteDataSet("k2_edt_get_agreement_by_code", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"OAG_Code",
				OAG_Code
			});
		}
		public DataSet GetAgreementByPriceList(int OFF_Id, int PLI_Id)
		{
			return ExecuteDataSet("k2_edt_get_agreement_by_pricelist", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"PLI_Id",
				PLI_Id
			});
		}
		/// <summary>
		/// All three customer keys are sent unchanged side by side, so the method itself does not
		/// pick which one identifies the customer.
		/// </summary>
		public DataSet GetCustomer(int OFF_Id, string CUS_Guid, string CUS_CustomerCode, string CUS_CustomerNumber)
		{
			return ExecuteDataSet("k2_edt_get_customer", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Guid",
				CUS_Guid,
				"CUS_CustomerCode",
				CUS_CustomerCode,
				"CUS_CustomerNumber",
				CUS_CustomerNumber
			});
		}
		/// <summary>
		/// Sends the customer id with the name, phone numbers, email address, password and
		/// internet-user flag as plain parameter values. It returns the DataSet of the
		/// get-or-create procedure.
		/// </summary>
		public DataSet GetOrCreateCustomerReference(int OFF_Id, int CRE_CUS_Id, string CRE_Name, string CRE_Phone, string CRE_MobilePhone, string CRE_EmailAddress, string CRE_Password, bool CRE_InetUser)
		{
			return ExecuteDataSet("k2_edt_get_or_create_customer_reference", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CRE_CUS_Id",
				CRE_CUS_Id,
				"CRE_Name",
				CRE_Name,
				"CRE_Phone",
				CRE_Phone,
				"CRE_MobilePhone",
				CRE_MobilePhone,
				"CRE_EmailAddress",
				CRE_EmailAddress,
				"CRE_Password",
				CRE_Password,
				"CRE_InetUser",
				CRE_InetUser
			});
		}
		/// <summary>
		/// EMT_Id and DEL_Id go through NullIfZeroOrEmpty, whereas the optional order dates are
		/// already nullable and are sent unchanged. Username and Password travel as ordinary
		/// parameters next to the filters.
		/// </summary>
		public DataSet GetWaitingSyncActions(int OFF_Id, string Username, string Password, int EMT_Id, int DEL_Id, DateTime? OrderDateFrom, DateTime? OrderDateTo, bool OnlyUnhandled)
		{
			return ExecuteDataSet("k2_edt_get_waiting_sync_actions", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"Username",
				Username,
				"Password",
				Password,
				"EMT_Id",
				base.NullIfZeroOrEmpty(EMT_Id),
				"DEL_Id",
				base.NullIfZeroOrEmpty(DEL_Id),
				"OrderDateFrom",
				OrderDateFrom,
				"OrderDateTo",
				OrderDateTo,
				"OnlyUnhandled",
				OnlyUnhandled
			});
		}
		public DataSet GetWaitingExternalCreditSyncActions(int OFF_Id)
		{
			return ExecuteDataSet("k2_edt_get_waiting_external_credit_sync_actions", new object[]
			{
				"OFF_Id",
				OFF_Id
			});
		}
		/// <summary>
		/// GetFilesToReimport, GetLatestPollTime and GetTransferCustomers are scoped by EDT_Id,
		/// while GetTransportPollers queries by office only. All four return raw DataSets, so a
		/// poll time is not parsed here.
		/// </summary>
		public DataSet GetFilesToReimport(int OFF_Id, int EDT_Id)
		{
			return ExecuteDataSet("k2_edt_get_files_to_reimport", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDT_Id",
				EDT_Id
			});
		}
		/// <summary>
		/// Sends the error email count and the two nullable times for one EDT_Id, and either time
		/// may be null. It returns the bool from ExecuteNonQuery.
		/// </summary>
		public bool UpdatePoller(int OFF_Id, int EDT_Id, int EDT_PollerLatestErrorEmailCount, DateTime? EDT_PollerLatestErrorEmailTime, DateTime? EDT_LatestPollTime)
		{
			return this.ExecuteNonQuery("k2_edt_update_poller", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDT_Id",
				EDT_Id,
				"EDT_PollerLatestErrorEmailCount",
				EDT_PollerLatestErrorEmailCount,
				"EDT_PollerLatestErrorEmailTime",
				EDT_PollerLatestErrorEmailTime,
				"EDT_LatestPollTime",
				EDT_LatestPollTime
			});
		}
		/// <summary>
		/// Looks up the count by poller id and file name, then converts it to an int with
		/// Util.CheckForNullInteger.
		/// </summary>
		public int GetRetryCount(int OFF_Id, int EDT_Id, string FileName)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_edt_get_retry_count", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDT_Id",
				EDT_Id,
				"FileName",
				FileName
			}));
		}
		/// <summary>
		/// Sends 25 arguments to k2_edt_save_external_data_log, each under its own EDL_ name except
		/// OFF_Id. The ids, counters, texts and flags all go through unchanged, with no
		/// zero-to-null conversion.
		/// </summary>
		public bool SaveExternalDataLog(int OFF_Id, int EDL_EDT_Id, int EDL_DEL_Id, int EDL_CUS_Id, int EDL_FSF_Id, int EDL_SYA_Id, int EDL_EDR_Id, int EDL_RetryCount, int EDL_OrderCount, string EDL_MessageType, string EDL_TransportName, string EDL_Filename, string EDL_MessageId, string EDL_InternalOrderId, string EDL_InternalOrderSubId, string EDL_ExternalOrderId, string EDL_ExternalOrderSubId, string EDL_FreightBillNumber, string EDL_PackageId, string EDL_CustomerCode, string EDL_Message, bool EDL_Import, bool EDL_Errors, bool EDL_Warnings, bool EDL_ResponseSent)
		{
			return ExecuteNonQuery("k2_edt_save_external_data_log", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDL_EDT_Id",
				EDL_EDT_Id,
				"EDL_DEL_Id",
				EDL_DEL_Id,
				"EDL_CUS_Id",
				EDL_CUS_Id,
				"EDL_FSF_Id",
				EDL_FSF_Id,
				"EDL_SYA_Id",
				EDL_SYA_Id,
				"EDL_EDR_Id",
				EDL_EDR_Id,
				"EDL_RetryCount",
				EDL_RetryCount,
				"EDL_OrderCount",
				EDL_OrderCount,
				"EDL_MessageType",
				EDL_MessageType,
				"EDL_TransportName",
				EDL_TransportName,
				"EDL_Filename",
				EDL_Filename,
				"EDL_MessageId",
				EDL_MessageId,
				"EDL_InternalOrderId",
				EDL_InternalOrderId,
				"EDL_InternalOrderSubId",
				EDL_InternalOrderSubId,
				"EDL_ExternalOrderId",
				EDL_ExternalOrderId,
				"EDL_ExternalOrderSubId",
				EDL_ExternalOrderSubId,
				"EDL_FreightBillNumber",
				EDL_FreightBillNumber,
				"EDL_PackageId",
				EDL_PackageId,
				"EDL_CustomerCode",
				EDL_CustomerCode,
				"EDL_Message",
				EDL_Message,
				"EDL_Import",
				EDL_Import,
				"EDL_Errors",
				EDL_Errors,
				"EDL_Warnings",
				EDL_Warnings,
				"EDL_ResponseSent",
				EDL_ResponseSent
			});
		}
		public int SaveFileStorageFile(int OFF_Id, string FSF_LogicalName)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_edt_save_file_storage_file", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"FSF_Logicalname",
				FSF_LogicalName
			}));
		}
		/// <summary>
		/// Takes an EDR_Id of the same kind SaveExternalDataLog accepts as EDL_EDR_Id, plus the
		/// EDR_Failed flag.
		/// </summary>
		public bool SetFileReimported(int OFF_Id, int EDR_Id, bool EDR_Failed)
		{
			return ExecuteNonQuery("k2_edt_set_file_reimported", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDR_Id",
				EDR_Id,
				"EDR_Failed",
				EDR_Failed
			});
		}
		public DataSet GetLatestPollTime(int OFF_Id, int EDT_Id)
		{
			return ExecuteDataSet("k2_edt_get_latest_polltime", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDT_Id",
				EDT_Id
			});
		}
		public DataSet GetTransportPollers(int OFF_Id)
		{
			return ExecuteDataSet("k2_edt_get_pollers", new object[]
			{
				"OFF_Id",
				OFF_Id
			});
		}
		public DataSet GetTransferCustomers(int OFF_Id, int EDT_Id)
		{
			return ExecuteDataSet("k2_edt_get_transfer_customers", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDT_Id",
				EDT_Id
			});
		}
		/// <summary>
		/// SYA_Id, SHI_Id and SHI_ExternalId are all sent together, so the method does not choose
		/// between them.
		/// </summary>
		public DataSet GetSyncAction(int OFF_Id, int SYA_Id, int SHI_Id, string SHI_ExternalId)
		{
			return ExecuteDataSet("k2_edt_get_sync_action", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SYA_Id",
				SYA_Id,
				"SHI_Id",
				SHI_Id,
				"SHI_ExternalId",
				SHI_ExternalId
			});
		}
		/// <summary>
		/// Returns null, not an empty list, when the DataSet is empty, so callers must check for
		/// null before iterating. Otherwise each row of the first table becomes one loaded
		/// ExternalCreditData.
		/// </summary>
		public List<ExternalCreditData> GetExternalCreditSupplierBillData(int OFF_Id, int SBI_Id)
		{
			DataSet dataSet = ExecuteDataSet("k2_edt_get_supplier_bill_data", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SBI_ID",
				SBI_Id
			});
			if (Util.DataSetEmpty(dataSet))
			{
				return null;
			}
			List<ExternalCreditData> list = new List<ExternalCreditData>();
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				ExternalCreditData externalCreditData = new ExternalCreditData();
				externalCreditData.Load(row);
				list.Add(externalCreditData);
			}
			return list;
		}
		/// <summary>
		/// The handled and not-sent setters return the procedure's DataSet, whereas SetSyncStatus
		/// returns the bool from ExecuteNonQuery.
		/// </summary>
		public DataSet SetExternalCreditSyncActionHandled(int OFF_Id, int ECY_Id)
		{
			return ExecuteDataSet("k2_edt_set_external_credit_sync_action_handled", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"ECY_Id",
				ECY_Id
			});
		}
		public DataSet SetSyncActionHandled(int OFF_Id, int SYA_Id)
		{
			return ExecuteDataSet("k2_edt_set_sync_action_handled", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SYA_Id",
				SYA_Id
			});
		}
		public DataSet SetSyncActionOccasionHandled(int OFF_Id, int SSO_Id)
		{
			return ExecuteDataSet("k2_edt_set_sync_action_occasion_handled", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SSO_Id",
				SSO_Id
			});
		}
		public DataSet MarkAsNotSent(int OFF_Id, int SYA_Id, bool errorEmailSent)
		{
			return ExecuteDataSet("k2_edt_set_sync_action_not_sent", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SYA_Id",
				SYA_Id,
				"ErrorEmailSent",
				errorEmailSent
			});
		}
		public bool SetSyncStatus(int OFF_Id, int SYA_Id, int SSS_Id)
		{
			return ExecuteNonQuery("k2_edt_set_sync_status", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SYA_Id",
				SYA_Id,
				"SSS_Id",
				SSS_Id
			});
		}
		/// <summary>
		/// GetAddress is overloaded by customer code and by customer id, and each overload calls
		/// its own procedure.
		/// </summary>
		public DataSet GetAddress(int OFF_Id, string CUS_CustomerCode)
		{
			return ExecuteDataSet("k2_edt_get_address", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_CustomerCode",
				CUS_CustomerCode
			});
		}
		public DataSet GetAddress(int OFF_Id, int CUS_Id)
		{
			return ExecuteDataSet("k2_edt_get_address_by_id", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id
			});
		}
		public DataSet GetMessageCounters(int OFF_Id, int SYA_Id)
		{
			return ExecuteDataSet("k2_edt_get_message_counters", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SYA_Id",
				SYA_Id
			});
		}
		/// <summary>
		/// Calls a k2_ods_ procedure, while every other method in this class calls a k2_edt_ one.
		/// </summary>
		public bool SetExternalId(int OFF_Id, int SHI_Id, string SHI_ExternalId)
		{
			return ExecuteNonQuery("k2_ods_set_external_id", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"SHI_Id",
				SHI_Id,
				"SHI_ExternalId",
				SHI_ExternalId
			});
		}
		/// <summary>
		/// The country lookups come in three forms. Id by name and id by code go through
		/// Util.CheckForNullInteger, and name by code goes through Util.CheckForNullString.
		/// </summary>
		public int GetCountryByName(int OFF_Id, string COU_Name)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_edt_get_country", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"COU_Name",
				COU_Name
			}));
		}
		public int GetCountryByCode(int OFF_Id, string COU_Code)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_edt_get_country_by_code", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"COU_Code",
				COU_Code
			}));
		}
		public string GetCountryNameByCode(int OFF_Id, string COU_Code)
		{
			return Util.CheckForNullString(ExecuteScalar("k2_edt_get_country_name_by_code", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"COU_Code",
				COU_Code
			}));
		}
		public DataSet GetGenericTextSettings(int OFF_Id, int EDF_Id)
		{
			return ExecuteDataSet("k2_edt_get_generic_text_settings", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"EDF_Id",
				EDF_Id
			});
		}
	}
}
