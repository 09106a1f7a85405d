/*
 * Reads status-transition rules for an office and the given SWG_Id. Each method calls one
 * procedure and returns its DataSet.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Dispatching
{
    public class Rules : DatabaseAccess
    {
        public DataSet GetNextStatuses(int OFF_Id, int SWG_Id)
        {
            return ExecuteDataSet("k2_sw_rules_next_status",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id);
        }

        /// <summary>
        /// Same arguments as GetNextStatuses but a different procedure, so the two calls can return
        /// different row sets for the same input.
        /// </summary>
        public DataSet GetValidNext(int OFF_Id, int SWG_Id)
        {
            return ExecuteDataSet("k2_sw_rules_get_valid_next",
                "OFF_Id", OFF_Id,
                "SWG_Id", SWG_Id);
        }
    }
}
