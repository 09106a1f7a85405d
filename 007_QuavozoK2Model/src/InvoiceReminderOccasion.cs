/*
 * Holds one reminder occasion with Quantity and TotalRemaining read alongside its own columns,
 * filled by Load from a DataRow.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceReminderOccasion:ModelBase
	{
		public int IRO_Id {get;set;}
		public int IRO_USR_Id {get;set;}
		public int IRO_REG_Id {get;set;}
		public DateTime IRO_CreateDate {get;set;}
		public bool IRO_Complete {get;set;}
		public int Quantity {get;set;}
		public decimal TotalRemaining {get;set;}

		public void Load(DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.IRO_Id = (int)dr["IRO_Id"];
			this.IRO_USR_Id = (int)dr["IRO_USR_Id"];
			this.IRO_REG_Id = Util.CheckForNullInteger(dr["IRO_REG_Id"]);
			this.IRO_CreateDate = (DateTime)dr["IRO_CreateDate"];
			this.IRO_Complete = (bool)dr["IRO_Complete"];
			// Quantity is cast directly and must be a non-null int, while TotalRemaining and
			// IRO_REG_Id go through Util helpers.
			this.Quantity = (int)dr["Quantity"];
			this.TotalRemaining = Util.CheckForNullDecimal(dr["TotalRemaining"]);
		}
	}
}
