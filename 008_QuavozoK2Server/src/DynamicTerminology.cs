/*
 * Reads the dynamic terminology entries for one office and terminology through the
 * k2_dt_get_values stored procedure. Each row of the first result table becomes one
 * DynamicTerminologyEntry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using Quavozo.Utility.Terminology;

namespace Quavozo.K2.Server
{
    public class DynamicTerminology : DatabaseAccess, ITerminologyLoader
    {

        public List<DynamicTerminologyEntry> GetValues(int OFF_Id, int DTT_Id, string tag = null)
        {
            try
            {
                DataSet ds = ExecuteDataSet("k2_dt_get_values",
                    "OFF_Id", OFF_Id,
                    "DTT_Id", DTT_Id,
                    "Tag", tag);

                List<DynamicTerminologyEntry> rv = new List<DynamicTerminologyEntry>();
                foreach (DataRow row in Util.DataRowsFromDataSet(ds, 0))
                    rv.Add(new DynamicTerminologyEntry(row));
                return rv;
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

    }
}
