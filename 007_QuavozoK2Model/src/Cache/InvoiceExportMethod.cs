/*
 * Copies OFF_Id, IEM_Id and IEM_Name from a row into a cache item. Load and the DataRow
 * constructor both run LoadAsSearchResult, and no other property is set.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceExportMethod : CacheItemModelBase
	{
		public InvoiceExportMethod() { }
		public InvoiceExportMethod(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["IEM_Id"];
			Name = (string)dr["IEM_Name"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
