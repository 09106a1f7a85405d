/*
 * Holds a named set of questions with an optional notification id, optional report ids for freight
 * bill and package label, and an email text for completion. LoadAsSearchResult reads id, name and
 * active flag, and Load adds the nullable ids and the email text.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class QuerySet :
        ModelBase
    {
        #region PublicPropeties

        public int QUS_Id { get; set; }

        public int? QUS_NOT_Id { get; set; }

        public int? QUS_REP_Id_FreightBill { get; set; }

        public int? QUS_REP_Id_PackageLabel { get; set; }

        public string QUS_Name { get; set; }
        
        public string QUS_NotifyEmailOnComplete { get; set; }
        
        public bool QUS_Active { get; set; }
        
        /// <summary>
        /// Neither load method sets SortOrder, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int SortOrder { get; set; }
        
        /// <summary>
        /// Starts as an empty list and neither load method fills it; callers add Query items
        /// themselves.
        /// </summary>
        public List<Query> Queries { get; set; }

        #endregion

        #region PublicMethods

        public QuerySet()
        {
            Queries = new List<Query>();
            QUS_Name = string.Empty;
            QUS_NotifyEmailOnComplete = string.Empty;
            QUS_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            QUS_Id = (int)dr["QUS_Id"];
            // ToString turns a DBNull name into an empty string instead of throwing.
            QUS_Name = dr["QUS_Name"].ToString();
            QUS_Active = (bool)dr["QUS_Active"];
        }

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			QUS_NOT_Id = Util.CheckForNullableInteger(dr["QUS_NOT_Id"]);
			QUS_REP_Id_FreightBill = Util.CheckForNullableInteger(dr["QUS_REP_Id_FreightBill"]);
			QUS_REP_Id_PackageLabel = Util.CheckForNullableInteger(dr["QUS_REP_Id_PackageLabel"]);
			QUS_NotifyEmailOnComplete = dr["QUS_NotifyEmailOnComplete"].ToString();
		}

        #endregion
    }
}
