/*
 * Copies OFF_Id and the ICS_ Id, Name, Descr and Active columns of a row into a cache item. The
 * constructor and Load both go through LoadAsSearchResult, and each direct cast throws on DBNull.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceExportCollectionSetting : CacheItemModelBase
	{
		public string ICS_Descr { get; set; }


		public InvoiceExportCollectionSetting() { }
		public InvoiceExportCollectionSetting(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["ICS_Id"];
			Name = (string)dr["ICS_Name"];
			ICS_Descr = (string)dr["ICS_Descr"];
			IsActive = (bool)dr["ICS_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
