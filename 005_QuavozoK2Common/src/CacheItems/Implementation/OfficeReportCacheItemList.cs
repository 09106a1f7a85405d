/*
 * Looks up, for one office, the report id set for a report object, using the office's cached list
 * of report links. The list comes from the inherited GetAll, so the office bucket is created and
 * read on first use. The constructors only pass the refresh data type and load type to
 * CacheItemList.
 */
using Quavozo.K2.Common.CacheItems.Data;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.Implementation;
using OfficeReport = Quavozo.K2.Common.CacheItems.DataItems.OfficeReport;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    public class OfficeReportCacheItemList<T> : CacheItemList<T> where T : DataItem, new()
    {
        /// <summary>
        /// Returns ORE_REP_Id of the first OfficeReport in the list whose ORE_ROB_Id equals ROB_Id.
        /// It returns 0 when none matches or when the items are not OfficeReport instances.
        /// </summary>
        public int GetReport(int OFF_Id, ROB_ReportObject ROB_Id)
        {
            List<T> reports = GetAll(OFF_Id);

            foreach (T report in reports)
            {
                OfficeReport rep = report as OfficeReport;

                if (rep != null)
                {
                    if (rep.ORE_ROB_Id == ROB_Id)
                    {
                        return rep.ORE_REP_Id;
                    }
                }
            }

            return 0;
        }

        public OfficeReportCacheItemList(RefreshDataMessage.DataTypes refreshDataType) : base(refreshDataType)
        {
        }
        public OfficeReportCacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes) : base(refreshDataType, cacheLoadTypes)
        {
        }
    }
}
