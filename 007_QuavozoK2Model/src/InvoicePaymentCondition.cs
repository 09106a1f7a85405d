/*
 * Holds one payment condition with its day count. LoadAsSearchResult fills it with the list
 * columns from a DataRow, and Load adds the days and the month-end flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoicePaymentCondition:ModelBase
	{
		public int IPC_Id {get;set;}
		public string IPC_Name {get;set;}
		public int IPC_Days {get;set;}
		public int IPC_Order {get;set;}
		public bool IPC_CountFromLastDayOfMonth {get;set;}
		public bool IPC_Active {get;set;}
		public bool IPC_Default {get;set;}

		public InvoicePaymentCondition() 
		{
			this.IPC_Name = string.Empty; 
			this.IsActive = true;
		}
		
		public void LoadAsSearchResult(System.Data.DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.IPC_Id = (int)dr["IPC_Id"];
			this.IPC_Name = (string)dr["IPC_Name"];
			// IPC_Active and IPC_Default are separate from the inherited flags; IsActive stays
			// true from the constructor.
			this.IPC_Active = (bool)dr["IPC_Active"];
			this.IPC_Default = (bool)dr["IPC_Default"];
		}
		
		public void Load(System.Data.DataRow dr)
		{
			this.LoadAsSearchResult(dr);
			this.IPC_Days = (int)dr["IPC_Days"];
			this.IPC_CountFromLastDayOfMonth = (bool)dr["IPC_CountFromLastDayOfMonth"];
		}
	}
}
