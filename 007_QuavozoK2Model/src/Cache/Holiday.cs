/*
 * Cache item for a holiday: one DataRow passes through Load to LoadAsSearchResult, which sets the
 * inherited id, name and active flag and the holiday date.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class Holiday : CacheItemModelBase
    {
        #region Public Property
        public DateTime HOL_Date { get; set; }
        #endregion

        #region Constructor
        public Holiday()
        {

        }
        public Holiday(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["HOL_Id"];
            Name = (string)dr["HOL_Name"];
            // HOL_Date is a non-nullable DateTime cast directly, so a row without a date throws
            // instead of yielding a default.
            HOL_Date = (DateTime)dr["HOL_Date"];
            IsActive = (bool)dr["HOL_Active"];
        }

        #endregion

        #region From ILoad

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
