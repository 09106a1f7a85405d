/*
 * Wraps invoice and invoice-period database commands. Most methods run one named command with
 * OFF_Id and name/value parameters, then return the DataSet or pass the scalar through a Util
 * converter. RecalculateInvoices is different and works inside one transaction. It first deletes
 * the rows of every listed invoice and keeps the DEL_Id values per invoice. It then rebuilds each
 * invoice from its header data, with InvoiceCreator or ManualInvoice chosen by period type. Period
 * methods key on INP_Id, invoice methods on INH_Id.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.K2.Model.Tables;

using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
	/// <summary>
	/// Gets ExecuteDataSet, ExecuteScalar, ExecuteNonQueryParameterResult, NullIfZeroOrEmpty and
	/// the transaction calls from DatabaseAccess. RecalculateInvoice hands this instance to
	/// InvoiceCreator, ManualInvoice and CorrectionInvoice.
	/// </summary>
	public class Invoice : DatabaseAccess
	{
		public Invoice()
		{
			
		}

		public DataSet GetAllAccountingSchemes(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_get_all_accounting_schemes";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id
			);

			return dataSet;			
		}

		/// <summary>
		/// Turns SearchMode into the code string sent to the command. An enum value that matches no
		/// case leaves mode null, and null is then sent as SearchMode. REG_Id and both dates go
		/// through NullIfZeroOrEmpty, while SearchKey and the two flags are passed as given.
		/// </summary>
		public DataSet SearchInvoices(int OFF_Id, int REG_Id, Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes SearchMode, string SearchKey, DateTime DateFrom, DateTime DateTo, bool OpenOnly, bool UnpaidOnly)
		{
			DataSet dataSet;
			string commandText;
			string mode;

			mode = null;
			switch (SearchMode)
			{
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.CustomerCode:
					mode = "CUSCODE";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.CustomerName:
					mode = "CUSNAME";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.INP_Id:
					mode = "INPID";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.InvoiceNo:
					mode = "INVNO";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.DEL_Id:
					mode = "DELID";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.FreightBillNo:
					mode = "FREIGHTBILL";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.NoInterest:
					mode = "NOINTEREST";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.NoReminder:
					mode = "NOREMINDER";
					break;
				case Quavozo.K2.Model.Economy.Invoices.Invoice.SearchModes.PeriodNo:
					mode = "PERIODNO";
					break;
			}

			commandText = "k2_inv_search_invoices";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"REG_Id", base.NullIfZeroOrEmpty(REG_Id),
				"SearchMode", mode,
				"SearchKey", SearchKey,
				"DateFrom", base.NullIfZeroOrEmpty(DateFrom),
				"DateTo", base.NullIfZeroOrEmpty(DateTo),
				"OpenOnly", OpenOnly,
				"UnpaidOnly", UnpaidOnly
			);

			return dataSet;
		}	
		/// <summary>
		/// The command's scalar becomes a bool through Util.CheckForNullBool. CheckInvoiceOwnership
		/// takes the same three ids but runs a different command and returns the integer.
		/// </summary>
		public bool ConfirmInvoiceOwner(int OFF_Id, int CUS_Id, int INH_Id)
		{
			object result;
			string commandText;

			commandText = "k2_inv_confirm_invoice_owner";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullBool(result));
		}	

		/// <summary>
		/// Only IRT_Id goes through NullIfZeroOrEmpty; OFF_Id and INH_Id are passed as given.
		/// </summary>
		public DataSet GetReportForInvoice(int OFF_Id, int INH_Id, int IRT_Id)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_get_report_for_invoice";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"IRT_Id", base.NullIfZeroOrEmpty(IRT_Id)
			);		

			return dataSet;
		}	
		public int GetReportForFreightBill(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_get_report_for_freight_bill";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullInteger(result));
		}	

		/// <summary>
		/// IPT_Id and LatestOnly are passed as given, while REG_Id goes through NullIfZeroOrEmpty
		/// as in SearchInvoices.
		/// </summary>
		public DataSet GetInvoicePeriods(int OFF_Id, int REG_Id, int IPT_Id, bool LatestOnly)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_periods";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"REG_Id", base.NullIfZeroOrEmpty(REG_Id),
				"IPT_Id", IPT_Id,
				"LatestOnly", LatestOnly
			);

			return dataSet;
		}		
		public int GetInvoicePeriodId(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_get_invoice_period_id";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullInteger(result));
		}

		public DataSet GetAllInvoicePeriodTypes(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_all_invoice_period_types";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id
			);

			return dataSet;
		}	
		public DataSet GetAllRegions(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_all_regions";
			dataSet = base.ExecuteDataSet(commandText);

			return dataSet;
		}	

		public DataSet CheckPeriodCorrectionLimit(int OFF_Id, int INP_Id, int USR_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_check_period_correction_limit";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id,
				"USR_Id", USR_Id
			);

			return dataSet;
		}	

		public DataSet CheckClosePeriod(int OFF_Id, int INP_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_check_close_period";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return dataSet;
		}	
		public int CloseInvoicePeriodAfterAccounting(int OFF_Id, int INP_Id, int USR_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_close_invoice_period_after_accounting";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id,
				"USR_Id", USR_Id
			);

			return (Util.CheckForNullInteger(result));
		}	
		/// <summary>
		/// Calls the ExecuteScalar overload with a leading integer argument, 2400 here.
		/// OpenInvoicePeriod and DeleteInvoicePeriod use the same overload with 120.
		/// </summary>
		public int CloseInvoicePeriod(int OFF_Id, int INP_Id, int ASC_Id, int USR_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_close_invoice_period";
			result = base.ExecuteScalar
			(
				2400,
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id,
				"ASC_Id", ASC_Id,
				"USR_Id", USR_Id
			);	
		
			return (Util.CheckForNullInteger(result));
		}
		/// <summary>
		/// Returns the negation of "scalar above 0". For example, a result of 3 makes found true
		/// and the method return false, while 0 gives true. So true means the command counted
		/// nothing.
		/// </summary>
		public bool CheckOpenPeriod(int OFF_Id, int INP_Id)
		{
			object result;
			string commandText;
			bool found;
			
			commandText = "k2_inv_check_open_period";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			found = (Util.CheckForNullInteger(result) > 0);

			return (found == false);
		}
		/// <summary>
		/// INH_Id goes through NullIfZeroOrEmpty while INP_Id is passed as given. Returns true only
		/// for a result above 0.
		/// </summary>
		public bool CheckPrinted(int OFF_Id, int INP_Id, int INH_Id)
		{
			object result;				
			string commandText;
			
			commandText = "k2_inv_check_printed";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id,
				"INH_Id", base.NullIfZeroOrEmpty(INH_Id)
			);

			return (Util.CheckForNullInteger(result) > 0);
		}
		public int OpenInvoicePeriod(int OFF_Id, int INP_Id, int USR_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_open_invoice_period";
			result = base.ExecuteScalar
			(
				120,
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id,
				"USR_Id", USR_Id
			);

			return (Util.CheckForNullInteger(result));
		}

		public DataSet GetInvoiceRelatedHeaders(int OFF_Id, int INH_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_related_headers";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}	
		public DataSet GetInvoiceRelatedInterestRows(int OFF_Id, int INH_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_related_interest_rows";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}
		public DataSet GetInvoiceRelatedReminders(int OFF_Id, int INH_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_related_reminders";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}
		public bool CheckExistsLaterPeriodsForInvoice(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_check_exists_later_periods_for_invoice";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullBool(result));
		}
		public bool CheckInvoiceSent(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_check_invoice_sent";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullBool(result));
		}

		public bool CheckExistsLaterPeriods(int OFF_Id, int INP_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_check_exists_later_periods";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return (Util.CheckForNullBool(result));
		}
		public bool CheckPeriodSent(int OFF_Id, int INP_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_check_period_sent";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return (Util.CheckForNullBool(result));
		}
		public DataSet GetPeriodRelatedPeriods(int OFF_Id, int INP_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_period_related_periods";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return dataSet;
		}
		public DataSet GetPeriodRelatedReminderOccasions(int OFF_Id, int INP_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_period_related_reminder_occasions";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return dataSet;
		}
		/// <summary>
		/// Reads its integer from the output parameter named "Result" through
		/// ExecuteNonQueryParameterResult, not from a returned row.
		/// </summary>
		public int DeleteInvoice(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_delete_invoice";
			result = base.ExecuteNonQueryParameterResult
			(
				commandText, 
				"Result",
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullInteger(result));
		}
		/// <summary>
		/// Reads the "Result" output parameter and returns true when it is 0 or below: 0 gives
		/// true, 2 gives false. This is the reverse sense of the greater-than test in CheckPrinted.
		/// </summary>
		public bool CheckDeletePeriod(int OFF_Id, int INP_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_check_delete_period";
			result = base.ExecuteNonQueryParameterResult
			(
				commandText,
				"Result",
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return (Util.CheckForNullInteger(result) <= 0);
		}
		public int DeleteInvoicePeriod(int OFF_Id, int INP_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_delete_invoice_period";
			result = base.ExecuteScalar
			(
				120,
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return (Util.CheckForNullInteger(result));
		}

		public DataSet GetInvoiceHeaderData(int OFF_Id, int INH_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_header_data";
			dataSet = base.ExecuteDataSet
			(
				commandText, 
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}	
		public DataSet GetInvoiceBasicData(int OFF_Id, int INH_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_basic_data";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}	

		public DataSet GetInvoiceListWithAccounts(int OFF_Id, int INP_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_get_invoice_list_with_accounts";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return dataSet;
		}

		public DateTime? GetInvoiceMaturityDate(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_get_maturity_date";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullableDate(result));
		}	
		/// <summary>
		/// Returns the date the command yields, converted to DateTime?, rather than echoing
		/// INH_MaturityDate back.
		/// </summary>
		public DateTime? SetInvoiceMaturityDate(int OFF_Id, int INH_Id, DateTime INH_MaturityDate)
		{
			object result;
			string commandText;

			commandText = "k2_inv_set_maturity_date";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"INH_MaturityDate", INH_MaturityDate
			);

			return (Util.CheckForNullableDate(result));
		}
		/// <summary>
		/// The flag is sent as given, and the command's scalar comes back through CheckForNullBool;
		/// SetNoReminder works the same way.
		/// </summary>
		public bool? SetNoInterest(int OFF_Id, int INH_Id, bool INH_NoInterest)
		{
			object result;
			string commandText;

			commandText = "k2_inv_set_no_interest";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"INH_NoInterest", INH_NoInterest
			);

			return (Util.CheckForNullBool(result));
		}
		public bool? SetNoReminder(int OFF_Id, int INH_Id, bool INH_NoReminder)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_set_no_reminder";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"INH_NoReminder", INH_NoReminder
			);

			return (Util.CheckForNullBool(result));
		}

		/// <summary>
		/// The log id, invoice id, user id and time are sent unchanged with OFF_Id, and the integer
		/// scalar is returned.
		/// </summary>
		public int SaveInvoicePrintLog(int OFF_Id, int IEL_Id, int IEL_INH_Id, int IEL_USR_Id, DateTime IEL_LogTime)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_save_invoice_print_log";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,	
				"IEL_Id", IEL_Id,
				"IEL_INH_Id", IEL_INH_Id,
				"IEL_USR_Id", IEL_USR_Id,
				"IEL_LogTime", IEL_LogTime
			);

			return (Util.CheckForNullInteger(result));			
		}

		/// <summary>
		/// Private first step of RecalculateInvoices: runs the delete command for one invoice's
		/// rows and returns its DataSet. The caller casts each row of the first table with
		/// (int)dataRow["DEL_Id"], so that column must exist and hold non-null integers.
		/// </summary>
		private DataSet DeleteInvoiceRows(int OFF_Id, int INH_Id)
        {
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv2_delete_invoice_rows";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return dataSet;
		}

		/// <summary>
		/// Deletes and rebuilds the rows of several invoices in one transaction. Returns true only
		/// when the commit succeeds and no step has thrown.
		/// </summary>
		public bool RecalculateInvoices(int OFF_Id, List<int> invoiceIds, int USR_Id)
		{
			DataSet dataSet;
			Dictionary<int, List<int>> deliveryIdsPerInvoice;

			deliveryIdsPerInvoice = new Dictionary<int, List<int>>();
			
			try
			{
				// When BeginTransaction reports false, nothing is deleted or rebuilt and false is
				// returned.
				if (BeginTransaction() == false)	return false;
				// First pass: every listed invoice loses its rows before any invoice is rebuilt,
				// and each deleted row's DEL_Id is kept under its INH_Id. A repeated id gets a
				// fresh list from its last delete call.
				foreach (int INH_Id in invoiceIds)
				{
					dataSet = this.DeleteInvoiceRows(OFF_Id, INH_Id);

					deliveryIdsPerInvoice[INH_Id] = new List<int>();
					foreach (DataRow dataRow in dataSet.Tables[0].Rows)
					{
						deliveryIdsPerInvoice[INH_Id].Add((int)dataRow["DEL_Id"]);
					}
				}
				// Second pass rebuilds each invoice in list order with the delivery ids kept for
				// it. A repeated id is rebuilt once per occurrence.
				foreach (int INH_Id in invoiceIds)
				{
					this.RecalculateInvoice(OFF_Id, INH_Id, USR_Id, deliveryIdsPerInvoice[INH_Id]);
				}
				// The result of CommitTransaction is returned as is. An empty invoiceIds list only
				// begins and commits.
				return CommitTransaction();
			}
			catch (Exception ex)
			{
				// Any exception from either pass rolls back the deletions too, then is logged and
				// reported as false. This includes a missing header row or a null column in
				// RecalculateInvoice.
				RollbackTransaction();
				Util.LogError(ex);
				return false;
			}
		}

		/// <summary>
		/// Rebuilds one invoice whose rows the caller has already deleted. It reads the first row
		/// of GetInvoiceHeaderData, derives the accounting transaction type, and lets the period
		/// type choose the builder.
		/// </summary>
		private void RecalculateInvoice(int OFF_Id, int INH_Id, int USR_Id, List<int> oldRowDeliveryIds)
        {
			DataSet invoiceData;
			DataRow invoiceHeaderData;

			InvoiceCreator invoiceCreator;
			ManualInvoice manualInvoice;
			CorrectionInvoice correctionInvoice;

			int CUS_Id;
			int INP_Id;

			int INH_INH_Id_Referer;
			RPT_ReferencePricingUnitType INH_RPT_Id;
			DateTime INH_InvoiceDate;
			DateTime INH_ValueDate;
			DateTime INH_AccountingDate;
			string INH_Text;
			int INH_AccountingTransactionType;
			bool INH_SpecificOrders;
			bool INH_ConstructionOnly;
			bool INH_InvoiceCorrection;

			invoiceCreator = new InvoiceCreator(this);
			manualInvoice = new ManualInvoice(this);
			correctionInvoice = new CorrectionInvoice(this);

			// Get invoice header data and the invoice period info
			invoiceData = this.GetInvoiceHeaderData(OFF_Id, INH_Id);
			// An invoice with no header row makes Rows[0] throw, and RecalculateInvoices catches
			// that.
			invoiceHeaderData = invoiceData.Tables[0].Rows[0];

			CUS_Id = (int)invoiceHeaderData["INH_CUS_Id"];
			INP_Id = (int)invoiceHeaderData["INH_INP_Id"];

			// Only the referer id and RPT_Id go through CheckForNullInteger. The dates, text, fees
			// and flags are cast directly, so a DBNull in any of them throws InvalidCastException.
			INH_INH_Id_Referer = Util.CheckForNullInteger(invoiceHeaderData["INH_INH_Id_Referer"]);
			INH_RPT_Id = (RPT_ReferencePricingUnitType)Util.CheckForNullInteger(invoiceHeaderData["INH_RPT_Id"]);
			INH_InvoiceDate = (DateTime)invoiceHeaderData["INH_InvoiceDate"];
			INH_ValueDate = (DateTime)invoiceHeaderData["INH_ValueDate"];
			INH_AccountingDate = (DateTime)invoiceHeaderData["INH_AccountingDate"];
			INH_Text = (string)invoiceHeaderData["INH_Text"];
			// Type is 1 if either fee is positive, otherwise -1 if the standard fee is negative,
			// otherwise 0. For example: Standard 0 and Customer 25 gives 1; Standard -10 and
			// Customer 5 gives 1; Standard -10 and Customer 0 gives -1; Standard 0 and Customer -5
			// gives 0.
			if ((decimal)invoiceHeaderData["INH_InvAdmFee_Standard"] > 0 || (decimal)invoiceHeaderData["INH_InvAdmFee_Customer"] > 0)
			{
				INH_AccountingTransactionType = 1;
			}
			else if ((decimal)invoiceHeaderData["INH_InvAdmFee_Standard"] < 0)
			{
				INH_AccountingTransactionType = -1;
			}
			else
			{
				INH_AccountingTransactionType = 0;
			}
			INH_SpecificOrders = (bool)invoiceHeaderData["INH_SpecificOrders"];
			INH_ConstructionOnly = (bool)invoiceHeaderData["INH_ConstructionOnly"];
			INH_InvoiceCorrection = (bool)invoiceHeaderData["INH_InvoiceCorrection"];

			// Period types outside the six cases return at once, so their invoice is left without
			// the rows the caller deleted.
			switch ((IPT_InvoicePeriodType)invoiceHeaderData["INP_IPT_Id"])
			{
				default:
					return;

				case IPT_InvoicePeriodType.Normal:
				case IPT_InvoicePeriodType.Further:
				case IPT_InvoicePeriodType.Certificate:
				case IPT_InvoicePeriodType.USPToVAT:
					// For specific-order invoices, the direct-invoice marks are cleared for the
					// office. They are then set again for each delivery that had rows on the old
					// invoice, before CreateInvoice runs.
					if (INH_SpecificOrders == true)
					{
						invoiceCreator.ClearDeliveryDirectInvoice(OFF_Id);
						foreach (int DEL_Id in oldRowDeliveryIds)
						{
							invoiceCreator.SetDeliveryDirectInvoice(OFF_Id, DEL_Id);
						}
					}
					// Passes this instance's connection and transaction, so the rebuild runs in
					// the caller's transaction. INH_Id is passed as the invoice to fill, and the
					// trailing zeros and nulls are literal arguments.
					invoiceCreator.CreateInvoice(this.AcquireDatabaseConnection(), this.GetTransaction(), OFF_Id, CUS_Id, INP_Id, USR_Id, INH_INH_Id_Referer, (int)INH_RPT_Id, INH_InvoiceDate, INH_ValueDate, INH_AccountingDate, INH_Text, INH_AccountingTransactionType, INH_SpecificOrders, INH_ConstructionOnly, INH_InvoiceCorrection, INH_Id, 0, 0, 0, 0, null, null, null);
					break;

				// Manual and ManualCorrection periods both call CompleteInvoiceHeader and differ
				// only in its fourth argument: false here, true in the next case.
				case IPT_InvoicePeriodType.Manual:
					manualInvoice.CompleteInvoiceHeader(OFF_Id, INH_Id, CUS_Id, false, INH_AccountingTransactionType, INH_Text, INH_InvoiceDate);
					break;

				case IPT_InvoicePeriodType.ManualCorrection:
					manualInvoice.CompleteInvoiceHeader(OFF_Id, INH_Id, CUS_Id, true, INH_AccountingTransactionType, INH_Text, INH_InvoiceDate);
					break;
			}
		}

		public int GetRegionForInvoice(int OFF_Id, int INH_Id)
		{
			object result;
			string commandText;
			
			commandText = "k2_inv_get_region_for_invoice";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullInteger(result));
		}

		/// <summary>
		/// Returns the integer scalar unchanged, whereas ConfirmInvoiceOwner reduces its own
		/// command's result to a bool.
		/// </summary>
		public int CheckInvoiceOwnership(int OFF_Id, int CUS_Id, int INH_Id)
		{
			object result;
			string commandText;

			commandText = "k2_inv_check_ownership_for_invoice";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"CUS_Id", CUS_Id,
				"INH_Id", INH_Id
			);

			return (Util.CheckForNullInteger(result));
		}

		/// <summary>
		/// Sends the given dates, numbers, amounts, DEL_Id and IPT_Id unchanged to the command and
		/// returns the integer scalar it yields.
		/// </summary>
		public int CreateFakeInvoice(int OFF_Id,
			int USR_Id,
			DateTime INH_InvoiceDate,
			DateTime INH_MaturityDate,
			int INH_InvoiceNo,
			string INH_ExternalInvoiceNo,
			decimal INH_Total,
			decimal INH_Tax,
			decimal INH_PayAmount,
			int DEL_Id,
			int IPT_Id)
        {
			object result;
			string commandText;

			commandText = "k2_inv_create_fake_invoice";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"USR_Id", USR_Id,
				"INH_InvoiceDate", INH_InvoiceDate,
				"INH_MaturityDate", INH_MaturityDate,
				"INH_InvoiceNo", INH_InvoiceNo,
				"INH_ExternalInvoiceNo", INH_ExternalInvoiceNo,
				"INH_Total", INH_Total,
				"INH_Tax", INH_Tax,
				"INH_PayAmount", INH_PayAmount,
				"DEL_Id", DEL_Id,
				"IPT_Id", IPT_Id
			);

			return Util.CheckForNullInteger(result);
		}

		/// <summary>
		/// FSF_Id is sent unchanged with the invoice id, and the command's integer scalar is
		/// returned.
		/// </summary>
		public int ConnectFileStorageFileToInvoice(int OFF_Id, int INH_Id, int FSF_Id)
        {
			object result;
			string commandText;

			commandText = "k2_inv_connect_file_storage_file_to_invoice";
			result = base.ExecuteScalar
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INH_Id", INH_Id,
				"FSF_Id", FSF_Id
			);

			return Util.CheckForNullInteger(result);
		}
	}
}
