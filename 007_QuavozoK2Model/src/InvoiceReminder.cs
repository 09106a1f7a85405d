/*
 * Holds one reminder line together with the occasion, invoice and period columns read in the same
 * row, filled only by Load from a DataRow. Amounts, ids and most flags are unboxed directly and
 * must be non-null. The payment date, register id and maturity date go through Util helpers.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceReminder:ModelBase
	{
		public int IRE_Id {get;set;}
		public int IRE_IRO_Id {get;set;}
		public int IRE_IRT_Id {get;set;}
		public int IRE_INH_Id {get;set;}
		public decimal IRE_LeftToPay {get;set;}
		public DateTime IRO_CreateDate {get;set;}
		public bool IRO_Complete {get;set;}
		public int INH_InvoiceNo {get;set;}
		public string INH_OCRNumber {get;set;}
		public int CUS_Id {get;set;}
		public DateTime INH_CreateDate {get;set;}
		public DateTime INH_InvoiceDate {get;set;}
		public decimal INH_PayAmount {get;set;}
		/// <summary>
		/// INH_Payed is the only nullable date here.
		/// </summary>
		public DateTime? INH_Payed {get;set;}
		public bool INH_Invalid {get;set;}
		public int INP_REG_Id {get;set;}
		public int IPT_Id {get;set;}
		public bool INP_Complete {get;set;}
		public DateTime INH_MaturityDate {get;set;}
		public decimal IRE_LeftToPay_Standard {get;set;}
		public decimal INH_RemainingAmount {get;set;}
		public bool ReminderExporter {get;set;}
		
		public void Load(DataRow dr)
		{
			// There is no LoadAsSearchResult, so a row must carry every column read below, and a
			// missing column throws ArgumentException from the indexer.
			this.OFF_Id = (int)dr["OFF_Id"];
			this.IRE_Id = (int)dr["IRE_Id"];
			this.IRE_IRO_Id = (int)dr["IRE_IRO_Id"];
			this.IRE_IRT_Id = (int)dr["IRE_IRT_Id"];
			this.IRE_INH_Id = (int)dr["IRE_INH_Id"];
			this.CUS_Id = (int)dr["CUS_Id"];
			this.IRE_LeftToPay = (decimal)dr["IRE_LeftToPay"];
			
			this.IRO_CreateDate = (DateTime)dr["IRO_CreateDate"];
			this.IRO_Complete = (bool)dr["IRO_Complete"];
			this.INH_InvoiceNo = (int)dr["INH_InvoiceNo"];
			this.INH_InvoiceNo = (int)dr["INH_InvoiceNo"];
			this.INH_OCRNumber = (string)dr["INH_OCRNumber"];
			this.INH_CreateDate = (DateTime)dr["INH_CreateDate"];
			this.INH_InvoiceDate = (DateTime)dr["INH_InvoiceDate"];
			this.INH_PayAmount = (decimal)dr["INH_PayAmount"];
			// Unlike the direct DateTime casts above, the payment date goes through
			// CheckForNullableDate into a DateTime?, while the maturity date below goes through
			// CheckForNullDate into a plain DateTime.
			this.INH_Payed = Util.CheckForNullableDate(dr["INH_Payed"]);
			this.INH_Invalid = (bool)dr["INH_Invalid"];
			this.INP_REG_Id = Util.CheckForNullInteger(dr["INP_REG_Id"]);
			this.IPT_Id = (int)dr["IPT_Id"];
			this.INP_Complete = (bool)dr["INP_Complete"];
			this.INH_MaturityDate = Util.CheckForNullDate(dr["INH_MaturityDate"]);
			this.IRE_LeftToPay_Standard = (decimal)dr["IRE_LeftToPay_Standard"];
			this.INH_RemainingAmount = (decimal)dr["INH_RemainingAmount"];
			// Convert.ToBoolean lets this column arrive as an int such as 1 or 0 instead of a bit,
			// giving true or false.
			this.ReminderExporter = System.Convert.ToBoolean(dr["ReminderExporter"]);
		}
	}
}
