/*
 * Copies an INS_ row, with its start and end numbers, order and flags, into a cache item. The
 * constructor and Load share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceNumberSeries : CacheItemModelBase
	{
		public string INS_Descr { get; set; }
		public int INS_StartNo { get; set; }
		public int INS_EndNo { get; set; }


		public InvoiceNumberSeries() { }
		public InvoiceNumberSeries(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["INS_Id"];
			Order = (int)dr["INS_Order"];
			Name = (string)dr["INS_Name"];
			INS_Descr = (string)dr["INS_Descr"];
			INS_StartNo = (int)dr["INS_StartNo"];
			INS_EndNo = (int)dr["INS_EndNo"];
			// IsDefault comes from this table's own INS_Default column, unlike the types whose
			// rows supply an unprefixed IsDefault.
			IsDefault = (bool)dr["INS_Default"];
			IsActive = (bool)dr["INS_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
