/*
 * Copies OFF_Id and the IMO_ Id, Order, Name and Descr columns into a cache item. No active flag
 * is read, so IsActive keeps whatever value it already had.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
	public class InvoicingMode : CacheItemModelBase
	{
		public string IMO_Descr { get; set; }

		public InvoicingMode() { }
		public InvoicingMode(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["IMO_Id"];
			Order = (int)dr["IMO_Order"];
			Name = (string)dr["IMO_Name"];
			IMO_Descr = (string)dr["IMO_Descr"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
