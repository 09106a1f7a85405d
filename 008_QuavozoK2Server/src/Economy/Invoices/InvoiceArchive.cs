/*
 * Read-only queries for the invoice archive: each method runs one named command with OFF_Id and at
 * most three filter values, returning the DataSet unchanged, and no state is kept between calls.
 */
using System;
using System.Data;

using Quavozo.K2.Server;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
	public class InvoiceArchive : DatabaseAccess
	{
		public InvoiceArchive()
		{
			
		}

		public DataSet GetInvoicesAll(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_archive_get_invoice_all";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id
			);

			return dataSet;
		}

		/// <summary>
		/// Unlike Invoice.SearchInvoices, IPT_Id and both dates are passed as given, without
		/// NullIfZeroOrEmpty.
		/// </summary>
		public DataSet GetInvoicesBySearch(int OFF_Id, int IPT_Id, DateTime DateFrom, DateTime DateTo)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_archive_get_invoices_by_search";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"IPT_Id", IPT_Id,
				"DateFrom", DateFrom,
				"DateTo", DateTo
			);

			return dataSet;
		}

		public DataSet GetInvoicesByPeriod(int OFF_Id, int INP_Id)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_archive_get_invoices_by_period";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id,
				"INP_Id", INP_Id
			);

			return dataSet;
		}

		public DataSet GetInvoicesSpecific(int OFF_Id, int InvoiceNumber)
		{
			DataSet dataSet;
			string commandText;

			commandText = "k2_inv_archive_get_invoices_specific";
			dataSet = base.ExecuteDataSet
			(					
				commandText,
				"OFF_Id", OFF_Id,
				"InvoiceNumber", InvoiceNumber
			);

			return dataSet;
		}

		public DataSet GetAllClosedInvoicePeriods(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_archive_get_all_closed_invoice_periods";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id
			);

			return dataSet;
		}

		/// <summary>
		/// Runs the archive's own command, separate from the one Invoice.GetAllInvoicePeriodTypes
		/// uses.
		/// </summary>
		public DataSet GetAllInvoicePeriodTypes(int OFF_Id)
		{
			DataSet dataSet;
			string commandText;
			
			commandText = "k2_inv_archive_get_all_invoice_period_types";
			dataSet = base.ExecuteDataSet
			(
				commandText,
				"OFF_Id", OFF_Id
			);

			return dataSet;
		}
	}
}
