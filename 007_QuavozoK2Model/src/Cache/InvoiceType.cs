/*
 * Copies OFF_Id and the INT_ Id, Name and Active columns into a cache item through
 * LoadAsSearchResult, which both the DataRow constructor and Load call.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceType : CacheItemModelBase
	{
		public InvoiceType() { }
		public InvoiceType(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["INT_Id"];
			Name = (string)dr["INT_Name"];
			IsActive = (bool)dr["INT_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
