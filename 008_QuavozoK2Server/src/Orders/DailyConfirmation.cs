/*
 * Queries daily confirmations and marks them as sent through three k2_dco_ stored procedures,
 * sending each parameter as a name followed by its value. GetAll searches by keyword over a date
 * range, and GetOrdersForConfirmation lists one customer's orders. SetAsSent takes the same
 * customer, dates and flags as GetOrdersForConfirmation except Resend, so a caller can pass
 * identical filters to both calls.
 */
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
	public class DailyConfirmation : DatabaseAccess
	{
		public DataSet GetAll(int OFF_Id, int REG_Id, string KeyWord, Quavozo.K2.Model.Orders.DailyConfirmation.CustomerSearchModes SearchType, DateTime FromDate, DateTime ToDate, bool Email, bool FinishedOnly, bool ReadyForInvoicingOnly)
		{
			string text = null;
			// Translates the search mode enum into the text the procedure expects, e.g.
			// CustomerSearchModes.Name becomes "NAME". Any value not listed in the switch leaves
			// text null, and that null is what gets sent as SearchMode.
			switch (SearchType)
			{
			case Quavozo.K2.Model.Orders.DailyConfirmation.CustomerSearchModes.All:
				text = "ALL";
				break;
			case Quavozo.K2.Model.Orders.DailyConfirmation.CustomerSearchModes.CustomerCode:
				text = "CUSTOMERCODE";
				break;
			case Quavozo.K2.Model.Orders.DailyConfirmation.CustomerSearchModes.Name:
				text = "NAME";
				break;
			}
			return ExecuteDataSet("k2_dco_get_all", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"REG_Id",
				REG_Id,
				"SearchText",
				KeyWord,
				"SearchMode",
				text,
				"FromDate",
				FromDate,
				"ToDate",
				ToDate,
				"Email",
				Email,
				"FinishedOnly",
				FinishedOnly,
				"ReadyForInvoicingOnly",
				ReadyForInvoicingOnly
			});
		}
		public DataSet GetOrdersForConfirmation(int OFF_Id, int CUS_Id, DateTime DateFrom, DateTime DateTo, bool Email, bool Resend, bool FinishedOnly, bool ReadyForInvoicingOnly)
		{
			return ExecuteDataSet("k2_dco_get_orders_for_confirmation", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id,
				"DateFrom",
				DateFrom,
				"DateTo",
				DateTo,
				"Email",
				Email,
				"Resend",
				Resend,
				"FinishedOnly",
				FinishedOnly,
				"ReadyForInvoicingOnly",
				ReadyForInvoicingOnly
			});
		}
		/// <summary>
		/// FromDate and ToDate here carry the same range as DateFrom and DateTo in
		/// GetOrdersForConfirmation, but they are sent under different parameter names to this
		/// procedure. The result is the bool from ExecuteNonQuery, not a row count.
		/// </summary>
		public bool SetAsSent(int OFF_Id, int CUS_Id, DateTime FromDate, DateTime ToDate, bool Email, bool FinishedOnly, bool ReadyForInvoicingOnly)
		{
			return ExecuteNonQuery("k2_dco_set_as_sent", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"CUS_Id",
				CUS_Id,
				"FromDate",
				FromDate,
				"ToDate",
				ToDate,
				"Email",
				Email,
				"FinishedOnly",
				FinishedOnly,
				"ReadyForInvoicingOnly",
				ReadyForInvoicingOnly
			});
		}
	}
}
