/*
 * Holds a row id and three link ids, RIS_IPT_Id, RIS_REG_Id and RIS_INS_Id, read from one DataRow.
 * Load unboxes all of them directly, so each column must hold a non-null Int32 or Load throws
 * InvalidCastException.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RegionInvoiceNumberSeries :
        ModelBase
    {
        #region PublicPropeties

        public int RIS_Id { get; set; }

		public int RIS_IPT_Id { get; set; }

		public int RIS_REG_Id { get; set; }

		public int RIS_INS_Id { get; set; }

		#endregion

		#region PublicMethods

		public RegionInvoiceNumberSeries()
        {
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			OFF_Id = (int)dr["OFF_Id"];
			RIS_Id = (int)dr["RIS_Id"];
			RIS_IPT_Id = (int)dr["RIS_IPT_Id"];
			RIS_REG_Id = (int)dr["RIS_REG_Id"];
			RIS_INS_Id = (int)dr["RIS_INS_Id"];
		}

		#endregion
    }
}
