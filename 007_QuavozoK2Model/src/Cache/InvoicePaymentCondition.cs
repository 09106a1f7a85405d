/*
 * Copies an IPC_ row, with its day count and month-end flag, into a cache item. Both the
 * constructor and Load go through LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoicePaymentCondition : CacheItemModelBase
	{
		public int IPC_Days { get; set; }
		public bool IPC_CountFromLastDayOfMonth { get; set; }


		public InvoicePaymentCondition() { }
		public InvoicePaymentCondition(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["IPC_Id"];
			Name = (string)dr["IPC_Name"];
			IPC_Days = (int)dr["IPC_Days"];
			Order = (int)dr["IPC_Order"];
			IPC_CountFromLastDayOfMonth = (bool)dr["IPC_CountFromLastDayOfMonth"];
			IsActive = (bool)dr["IPC_Active"];
			// IsDefault is read from an unprefixed column, so the row must carry a column named
			// exactly IsDefault alongside the IPC_ ones.
			IsDefault = (bool)dr["IsDefault"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
