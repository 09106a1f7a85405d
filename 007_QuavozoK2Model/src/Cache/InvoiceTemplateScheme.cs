/*
 * Copies an ITS_ row, with an optional REP link, order, name, description and flags, into a cache
 * item. The constructor and Load share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceTemplateScheme : CacheItemModelBase
	{
		public int? ITS_REP_Id { get; set; }
		public string ITS_Descr { get; set; }


		public InvoiceTemplateScheme() { }
		public InvoiceTemplateScheme(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["ITS_Id"];
			ITS_REP_Id = Util.CheckForNullableInteger(dr["ITS_REP_Id"]);
			Order = (int)dr["ITS_Order"];
			Name = (string)dr["ITS_Name"];
			ITS_Descr = (string)dr["ITS_Descr"];
			IsActive = (bool)dr["ITS_Active"];
			// IsDefault is read from an unprefixed IsDefault column, so the row must supply it
			// besides the ITS_ columns.
			IsDefault = (bool)dr["IsDefault"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
