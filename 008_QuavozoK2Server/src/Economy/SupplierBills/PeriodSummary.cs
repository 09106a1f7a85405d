/*
 * Supports a supplier bill period summary. GetResourcesInPeriod lists the supplier and SCO id
 * pairs that the procedure finds for a date range. GetCreditPeriodSummary fetches the summary
 * DataSet for one such pair over the same kind of range.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
  public class PeriodSummary : DatabaseAccess
  {
    public List<Tuple<int, int, int>> GetResourcesInPeriod(int OFF_Id, DateTime startDate, DateTime endDate)
    {
      var ds = ExecuteDataSet("k2_sbi_get_resources_in_period_for_summary", "OFF_Id", OFF_Id, "StartDate", startDate, "EndDate", endDate);
      var res = new List<Tuple<int, int, int>>();
      foreach (DataRow dr in ds.Tables[0].Rows)
      {
        // Each tuple is (office id, SBI_SUP_Id, SBI_SCO_Id), and a null column is turned into an
        // integer by CheckForNullInteger.
        res.Add(new Tuple<int, int, int>(OFF_Id, Util.CheckForNullInteger(dr["SBI_SUP_Id"]), Util.CheckForNullInteger(dr["SBI_SCO_Id"])));
      }
      return res;
    }


    public DataSet GetCreditPeriodSummary(int OFF_Id, DateTime startDate, DateTime endDate, int SUP_Id, int SCO_Id)
    {
      // The DataSet is returned untouched, so callers read its tables by position.
      return ExecuteDataSet(300, "k2_repq_get_credit_period_summary",
        "OFF_Id", OFF_Id,
        "StartDate", startDate,
        "EndDate", endDate,
        "SUP_Id", SUP_Id,
        "SCO_Id", SCO_Id);
    }

  }
}
