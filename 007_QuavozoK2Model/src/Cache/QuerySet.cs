/*
 * Maps a query set row to a cache item with three ids, a name, a notify email string and the
 * active flag. The ids go through Util.CheckForNullInteger into Int32 properties, and no ParentId,
 * order or default flag is set. The DataRow constructor calls Load, which forwards to
 * LoadAsSearchResult.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class QuerySet : CacheItemModelBase
    {
		public Int32 QUS_NOT_Id { get; set; }
		public Int32 QUS_REP_Id_FreightBill { get; set; }
		public Int32 QUS_REP_Id_PackageLabel { get; set; }
		public String QUS_NotifyEmailOnComplete { get; set; }

		public QuerySet() : base() { }

		public QuerySet(DataRow dr) : base()
		{
			Load(dr);
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			// Entity ID column mapping
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["QUS_Id"];
			
			// Entity related columns mapping
			QUS_NOT_Id = Util.CheckForNullInteger(dr["QUS_NOT_Id"]);
			QUS_REP_Id_FreightBill = Util.CheckForNullInteger(dr["QUS_REP_Id_FreightBill"]);
			QUS_REP_Id_PackageLabel = Util.CheckForNullInteger(dr["QUS_REP_Id_PackageLabel"]);
			Name = (String)dr["QUS_Name"];
			// The notify string is cast directly, so a DBNull in QUS_NotifyEmailOnComplete throws
			// InvalidCastException.
			QUS_NotifyEmailOnComplete = (String)dr["QUS_NotifyEmailOnComplete"];
            IsActive = (Boolean)dr["QUS_Active"];
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
    }
}
