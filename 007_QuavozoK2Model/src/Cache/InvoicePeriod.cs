/*
 * Copies an INP_ row into a cache item: its links, period number, dates and completion flag. The
 * constructor and Load both route through LoadAsSearchResult, which never assigns Name, Order or
 * IsActive.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoicePeriod : CacheItemModelBase
	{
		public int INP_IPT_Id { get; set; }
		public int INP_INS_Id { get; set; }
		public int INP_USR_Id { get; set; }
		public int? INP_USR_Id_ClosedBy { get; set; }
		public int? INP_REG_Id { get; set; }
		public int INP_PeriodNo { get; set; }
		public DateTime INP_CreateDate { get; set; }
		public DateTime? INP_InvoiceFromDate { get; set; }
		public DateTime INP_InvoiceUntilDate { get; set; }
		public bool INP_Complete { get; set; }

		public InvoicePeriod() { }
		public InvoicePeriod(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["INP_Id"];
			INP_IPT_Id = (int)dr["INP_IPT_Id"];
			INP_INS_Id = (int)dr["INP_INS_Id"];
			INP_USR_Id = (int)dr["INP_USR_Id"];
			// The closing user and the REG link are optional and read via Util. The creating user
			// and the IPT and INS links are required int casts.
			INP_USR_Id_ClosedBy = Util.CheckForNullableInteger(dr["INP_USR_Id_ClosedBy"]);
			INP_REG_Id = Util.CheckForNullableInteger(dr["INP_REG_Id"]);
			INP_PeriodNo = (int)dr["INP_PeriodNo"];
			INP_CreateDate = (DateTime)dr["INP_CreateDate"];
			// Only the from-date is optional. INP_CreateDate and INP_InvoiceUntilDate must hold a
			// DateTime, because a DBNull there throws InvalidCastException.
			INP_InvoiceFromDate = Util.CheckForNullableDate(dr["INP_InvoiceFromDate"]);
			INP_InvoiceUntilDate = (DateTime)dr["INP_InvoiceUntilDate"];
			INP_Complete = (bool)dr["INP_Complete"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
