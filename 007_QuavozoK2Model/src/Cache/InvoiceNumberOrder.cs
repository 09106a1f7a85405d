/*
 * Copies OFF_Id, INU_Id and INU_Name from a row into a cache item. The DataRow constructor and
 * Load both run LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceNumberOrder : CacheItemModelBase
	{
		public InvoiceNumberOrder() { }
		public InvoiceNumberOrder(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["INU_Id"];
			Name = (string)dr["INU_Name"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
