/*
 * Holds one invoice number series read from a DataRow in two stages. LoadAsSearchResult takes the
 * list columns, and Load adds the description and the start and end numbers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceNumberSeries:ModelBase
	{
		public int INS_Id {get;set;}
		public int INS_Order {get;set;}
		public string INS_Name {get;set;}
		public string INS_Descr {get;set;}
		public int INS_StartNo {get;set;}
		public int INS_EndNo {get;set;}
		public bool INS_Default {get;set;}
		public bool INS_Active {get;set;}
		
		public InvoiceNumberSeries() 
		{
			this.INS_Name = string.Empty; 
			this.INS_Descr = string.Empty; 
			this.IsActive = true;
		}
		
		public void LoadAsSearchResult(System.Data.DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			// INS_Active and INS_Default are the row's own flags. The inherited IsActive keeps the
			// constructor's true and IsDefault is not touched.
			this.INS_Default = (bool)dr["INS_Default"];
			this.INS_Active = (bool)dr["INS_Active"];
			this.INS_Name = (string)dr["INS_Name"];
			this.INS_Order = (int)dr["INS_Order"];
			this.INS_Id = (int)dr["INS_Id"];
		}
		
		public void Load(System.Data.DataRow dr)
		{
			this.LoadAsSearchResult(dr);
			this.INS_Descr = (string)dr["INS_Descr"];
			this.INS_StartNo = (int)dr["INS_StartNo"];
			this.INS_EndNo = (int)dr["INS_EndNo"];
		}
	}
}
