/*
 * Holds a named collection setting and a list of exports. It is filled from a DataRow in two
 * stages, and Load adds the description to the columns LoadAsSearchResult reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceExportCollectionSetting:ModelBase
	{
		public int ICS_Id {get;set;}
		public string ICS_Name {get;set;}
		public string ICS_Descr {get;set;}
		
		public List<InvoiceExport> InvoiceExports {get;set;}
		
		public InvoiceExportCollectionSetting() 
		{
			this.ICS_Name = string.Empty; 
			this.ICS_Descr = string.Empty; 
			this.IsActive = true;
			this.IsDefault = false;
			// Neither load method fills this list, so it stays empty unless a caller adds exports.
			this.InvoiceExports = new List<InvoiceExport>();
		}
		
		public void LoadAsSearchResult(System.Data.DataRow dr)
		{
			this.OFF_Id = (int)dr["OFF_Id"];
			this.ICS_Id = (int)dr["ICS_Id"];
			this.ICS_Name = (string)dr["ICS_Name"];
			this.IsActive = (bool)dr["ICS_Active"];
			// Convert.ToBoolean accepts a computed 1 or 0 as well as a bit column, giving true or
			// false, where a (bool) cast on an int would throw.
			this.IsDefault = System.Convert.ToBoolean(dr["IsDefault"]);
		}
		
		public void Load(System.Data.DataRow dr)
		{
			this.LoadAsSearchResult(dr);
			this.ICS_Descr = (string)dr["ICS_Descr"];
		}
	}
}
