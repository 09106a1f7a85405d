/*
 * Holds a dated break filled from a DataRow; Load forwards to LoadAsSearchResult, which reads the
 * ids, the parent id and both dates.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model.Cache
{

    public class ObjectScheduleBreak : CacheItemModelBase
    {
        public DateTime OSB_FromDate { get; set; }
        public DateTime OSB_UntilDate { get; set; }


        public ObjectScheduleBreak()
        {
        }

        public ObjectScheduleBreak(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["OSB_Id"];
            // ParentId is read from the OSB_OSC_Id column.
            ParentId = (int)dr["OSB_OSC_Id"];
            // Both dates are cast directly, so DBNull in either column throws
            // InvalidCastException.
            OSB_FromDate = (DateTime)dr["OSB_FromDate"];
            OSB_UntilDate = (DateTime)dr["OSB_UntilDate"];

        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

    }
}
