/*
 * Sends licensing logs, device lists, a dispatch snapshot, query answers and EDI definitions to a
 * remote WCF service, and fetches pending system queries from it. Each public method calls
 * GetChannel once to get a fresh channel, then makes its calls on that channel. List uploads are
 * split into blocks of 1000 items and sent in order. Any exception is caught, logged through
 * Util.LogError and copied into the ref error string. The method then returns false, or null for
 * ServeSystemQueries. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using Quavozo.Update.Server.Common;
using Quavozo.Update.Server.Common.Data;
using Quavozo.Utility;

namespace Quavozo.Update.ServerClient
{
	public class LicenseServerProxy
	{
		public LicenseServerProxy()
		{
		}

		ILicenseServer GetChannel()
		{
			StringBuilder uri = new StringBuilder();
			uri.Append("http://");
			uri.Append(Settings.SYS_UpdateServer);
			uri.Append("/LicenseServer");

			EndpointAddress endpointAddress = new EndpointAddress(uri.ToString());

			var bb = new BasicHttpBinding();
			// Request messages are streamed while responses stay buffered, and the 25-minute send
			// timeout leaves room for slow uploads of large blocks.
			bb.TransferMode = TransferMode.StreamedRequest;
			bb.SendTimeout = new TimeSpan(0, 25, 0);
			bb.ReaderQuotas.MaxStringContentLength = 524288;

			var cf = new ChannelFactory<ILicenseServer>(bb, endpointAddress);

			// Raising MaxItemsInObjectGraph on every operation that has a serializer behavior lets
			// large argument lists serialize without hitting the default graph-size limit.
			foreach (OperationDescription op in cf.Endpoint.Contract.Operations)
			{
				var dataContractBehavior =
					op.Behaviors.Find<DataContractSerializerOperationBehavior>();
				if (dataContractBehavior != null)
				{
					dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
				}
			}

			return cf.CreateChannel();
		}

		/// <summary>
		/// With 2500 logs, blocks of 1000 and 1000 are sent inside the loop and 500 are sent after
		/// it. If any block is rejected, the method returns false at once, leaving earlier blocks
		/// already accepted and errorMessage unchanged. An empty list makes no call and returns
		/// true.
		/// </summary>
		public bool AcceptDispatchLog(List<LicensingDispatchLog> logs, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				int blockSize = 1000;
				var block = new List<LicensingDispatchLog>();
				foreach (var log in logs)
				{
					block.Add(log);
					if (block.Count >= blockSize)
					{
						if (!channel.AcceptDispatchLog(block))
							return false;
						// Clearing only after the call returns lets the same list collect the next
						// block.
						block.Clear();
					}
				}

				// Sends the remainder, which is skipped when the count is an exact multiple of
				// 1000: 2000 items make exactly two calls.
				if (block.Count > 0)
				{
					if (!channel.AcceptDispatchLog(block))
						return false;
				}

				return true;
			}
			catch (EndpointNotFoundException ex)
			{
				// A missing endpoint is logged with the extra true argument, unlike other
				// exceptions. Both paths fill errorMessage and return false.
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Uses the same 1000-item batching and early return as AcceptDispatchLog, applied to
		/// invoice logs.
		/// </summary>
		public bool AcceptInvoiceLog(List<LicensingInvoiceLog> logs, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				int blockSize = 1000;
				var block = new List<LicensingInvoiceLog>();
				foreach (var log in logs)
				{
					block.Add(log);
					if (block.Count >= blockSize)
					{
						if (!channel.AcceptInvoiceLog(block))
							return false;
						block.Clear();
					}
				}

				if (block.Count > 0)
				{
					if (!channel.AcceptInvoiceLog(block))
						return false;
				}

				return true;
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Uses the same batching as the log uploads, applied to active devices.
		/// </summary>
		public bool AcceptActiveDevices(List<ActiveDevice> activeDevices, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				int blockSize = 1000;
				var block = new List<ActiveDevice>();
				foreach (var device in activeDevices)
				{
					block.Add(device);
					if (block.Count >= blockSize)
					{
						if (!channel.AcceptActiveDevices(block))
							return false;
						block.Clear();
					}
				}

				if (block.Count > 0)
				{
					if (!channel.AcceptActiveDevices(block))
						return false;
				}

				return true;
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Sends the snapshot in one call and returns the server's answer unchanged.
		/// </summary>
		public bool AcceptDispatchSnapshot(DispatchSnapShot dss, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				return channel.AcceptDispatchSnapshot(dss);
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Has a single catch, so every failure, including a missing endpoint, returns null.
		/// Callers must tell null apart from an empty list.
		/// </summary>
		public List<SystemQuery> ServeSystemQueries(string systemGuid, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				return channel.ServeSystemQueries(systemGuid);
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return null;
			}
		}

		/// <summary>
		/// Forwards one integer answer for the given query id and office.
		/// </summary>
		public bool AcceptSystemQueryScalarResponse(string officeGuid, int queryId, int queryResponse, ref string errorMessage)
		{
			try
			{
				var channel = GetChannel();

				return channel.AcceptSystemQueryScalarResponse(officeGuid, queryId, queryResponse);
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Passes every definition field straight to AcceptEDF in the same order.
		/// </summary>
		public bool UploadEdiData(
			string officeGuid,
			int CUS_Id,
			int EDF_Id,
			int? EDF_FileNameIndexFreightBillNumber,
			int? EDF_FileNameIndexInternalOrderId,
			int? EDF_FileNameIndexExternalOrderId,
			string EDF_Name,
			string EDF_ClassName,
			string EDF_FileNameStart,
			string EDF_FilePrefix,
			string EDF_UserId,
			string EDF_TransformTemplate,
			string EDF_RowSeparator,
			string EDF_FieldSeparator,
			string EDF_TextQualifier,
			string EDF_DataTerminator,
			string EDF_SelectorPattern,
			string EDF_FileNameSeparator,
			bool EDF_FixedLengthFields,
			bool EDF_SkipFirstRow,
			bool EDF_Multiline,
			ref string errorMessage)
		{
			try
			{
				// Templates longer than 8000 characters are cut to their first 8000, so a
				// 9000-character template loses its last 1000. A null template throws inside the
				// try, so the method returns false with errorMessage set.
				if (EDF_TransformTemplate.Length > 8000)
					EDF_TransformTemplate = EDF_TransformTemplate.Substring(0, 8000);
				var channel = GetChannel();

				return channel.AcceptEDF(officeGuid, CUS_Id, EDF_Id, EDF_FileNameIndexFreightBillNumber, EDF_FileNameIndexInternalOrderId, EDF_FileNameIndexExternalOrderId, EDF_Name, EDF_ClassName, EDF_FileNameStart, EDF_FilePrefix, EDF_UserId, EDF_TransformTemplate, EDF_RowSeparator, EDF_FieldSeparator, EDF_TextQualifier, EDF_DataTerminator, EDF_SelectorPattern, EDF_FileNameSeparator, EDF_FixedLengthFields, EDF_SkipFirstRow, EDF_Multiline);
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}
		/// <summary>
		/// A reduced form keyed by system GUID that applies the same 8000-character truncation
		/// before calling AcceptEDF2.
		/// </summary>
		public bool UploadEdfData2(
			string systemGuid,
			int CUS_Id,
			int EDF_Id,
			string EDF_Name,
			string EDF_ClassName,
			string EDF_FilePrefix,
			string EDF_UserId,
			string EDF_TransformTemplate,
			ref string errorMessage)
		{
			try
			{
				if (EDF_TransformTemplate.Length > 8000)
					EDF_TransformTemplate = EDF_TransformTemplate.Substring(0, 8000);
				var channel = GetChannel();

				return channel.AcceptEDF2(systemGuid, CUS_Id, EDF_Id, EDF_Name, EDF_ClassName, EDF_FilePrefix, EDF_UserId, EDF_TransformTemplate);
			}
			catch (EndpointNotFoundException ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errorMessage = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}

		/// <summary>
		/// Unlike the other methods, this one writes failures to errMsg.
		/// </summary>
		public bool UploadEDTData2(
			string systemGuid,
			int oFF_Id,
			int eDT_Id,
			int eDT_CUS_Id,
			int eDT_EDF_Id,
			int eDT_EDF_Id_Response,
			string eDT_Name,
			bool eDT_Active,
			ref string errMsg
			)
		{
			try
			{
				var channel = GetChannel();

				return channel.AcceptEDT2(systemGuid, oFF_Id, eDT_Id, eDT_CUS_Id, eDT_EDF_Id, eDT_EDF_Id_Response, eDT_Name, eDT_Active);
			}
			catch (EndpointNotFoundException ex)
			{
				errMsg = ex.ToString();

				Util.LogError(ex, true);

				return false;
			}
			catch (Exception ex)
			{
				errMsg = ex.ToString();

				Util.LogError(ex);

				return false;
			}
		}
	}
}
