/*
 * Holds one link row with IEC_ICS_Id and IEC_IES_Id, read by Load with direct casts, so every
 * column must be a non-null int. LoadAsSearchResult reads nothing.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceExportCollection:ModelBase
	{
		public int IEC_Id {get;set;}
		public int IEC_ICS_Id {get;set;}
		public int IEC_IES_Id {get;set;}
		
		public InvoiceExportCollection() 
		{
		}
		
		public void LoadAsSearchResult(DataRow dr)
		{
		}
		
		public void Load(DataRow dr)
		{
			this.LoadAsSearchResult(dr);
			this.OFF_Id = (int)dr["OFF_Id"];
			
			this.IEC_Id = (int )dr["IEC_Id"];
			this.IEC_ICS_Id = (int )dr["IEC_ICS_Id"];
			this.IEC_IES_Id = (int )dr["IEC_IES_Id"];
		}
	}
}
