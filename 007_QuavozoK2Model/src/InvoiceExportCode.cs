/*
 * Holds one code row tied to an export through ICO_IES_Id, with several optional ids and the code
 * string. LoadAsSearchResult is empty, so Load does all the reading.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class InvoiceExportCode:ModelBase
	{
		public int ICO_Id {get;set;}
		public int ICO_IES_Id {get;set;}
		public int? ICO_TAX_Id {get;set;}
		public int? ICO_REG_Id {get;set;}
		public int? ICO_EU1_Id {get;set;}
		public int? ICO_EU2_Id {get;set;}
		public int? ICO_EU3_Id {get;set;}
		public int? ICO_EU4_Id {get;set;}
		public int? ICO_EU5_Id {get;set;}
		public int? ICO_CCP_Id {get;set;}
		public string ICO_Code {get;set;}
		
		/// <summary>
		/// Only ICO_Code is set here. The int? ids keep the language default of null, whereas
		/// InvoiceExport starts its optional ids at 0.
		/// </summary>
		public InvoiceExportCode() 
		{
			this.ICO_Code = string.Empty;
		}
		
		public void LoadAsSearchResult(DataRow dr)
		{
		}
		
		public void Load(DataRow dr)
		{
			this.LoadAsSearchResult(dr);
			this.OFF_Id = (int)dr["OFF_Id"];
			
			// ICO_Id and ICO_IES_Id are unboxed directly and must be non-null ints, while the
			// remaining ids go through the nullable helper.
			this.ICO_Id = (int )dr["ICO_Id"];
			this.ICO_IES_Id = (int )dr["ICO_IES_Id"];
			this.ICO_TAX_Id = Util.CheckForNullableInteger(dr["ICO_TAX_Id"]);
			this.ICO_REG_Id = Util.CheckForNullableInteger(dr["ICO_REG_Id"]);
			this.ICO_EU1_Id = Util.CheckForNullableInteger(dr["ICO_EU1_Id"]);
			this.ICO_EU2_Id = Util.CheckForNullableInteger(dr["ICO_EU2_Id"]);
			this.ICO_EU3_Id = Util.CheckForNullableInteger(dr["ICO_EU3_Id"]);
			this.ICO_EU4_Id = Util.CheckForNullableInteger(dr["ICO_EU4_Id"]);
			this.ICO_EU5_Id = Util.CheckForNullableInteger(dr["ICO_EU5_Id"]);
			this.ICO_CCP_Id = Util.CheckForNullableInteger(dr["ICO_CCP_Id"]);
			this.ICO_Code = (string )dr["ICO_Code"];
		}
	}
}
