/*
 * Copies an INI_ row, with its tax link, two optional links, order, name and description, into a
 * cache item. The constructor and Load share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class InvoiceItem : CacheItemModelBase
	{
		public int INI_TAX_Id { get; set; }
		public int? INI_ACC_Id { get; set; }
		public int? INI_CCP_Id { get; set; }
		public string INI_Descr { get; set; }


		public InvoiceItem() { }
		public InvoiceItem(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["INI_Id"];
			// INI_TAX_Id is a required int cast, whereas the ACC and CCP links go through
			// Util.CheckForNullableInteger.
			INI_TAX_Id = (int)dr["INI_TAX_Id"];
			INI_ACC_Id = Util.CheckForNullableInteger(dr["INI_ACC_Id"]);
			INI_CCP_Id = Util.CheckForNullableInteger(dr["INI_CCP_Id"]);
			Order = (int)dr["INI_Order"];
			Name = (string)dr["INI_Name"];
			INI_Descr = (string)dr["INI_Descr"];
			IsActive = (bool)dr["INI_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}

	}
}
