/*
 * Reads, saves and deletes the breaks of one working session through three k2_wse_ stored
 * procedures, each scoped by office id. Saving returns the break's id as an int after it passes
 * through CheckForNullInteger.
 */
using System;
using System.Data;
using Quavozo.K2.Model.Registers;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Registers
{
    public class WorkingSession : DatabaseAccess
    {
        public DataSet GetWorkingSessionBreaks(int OFF_Id, int WSE_Id)
        {
            return ExecuteDataSet("k2_wse_get_session_breaks",
                                 "OFF_Id", OFF_Id,
                                  "WSE_Id", WSE_Id);
        }

        /// <summary>
        /// WSB_EndBreak is nullable, so a break can be saved with only its start time and given an
        /// end in a later save with the same WSB_Id.
        /// </summary>
        public int SaveWorkingSessionBreak(int OFF_Id, int WSB_Id, int WSB_WSE_Id, DateTime WSB_StartBreak, DateTime? WSB_EndBreak)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_wse_save_session_break",
                                                        "OFF_Id", OFF_Id,
                                                        "WSB_Id", WSB_Id,
                                                        "WSB_WSE_Id", WSB_WSE_Id,
                                                        "WSB_StartBreak", WSB_StartBreak,
                                                        "WSB_EndBreak", WSB_EndBreak));
        }

        /// <summary>
        /// Removes one break by its own id; the session it belongs to is not passed.
        /// </summary>
        public bool DeleteWorkingSessionBreak(int OFF_Id, int WSB_Id)
        {
            return ExecuteNonQuery("k2_wse_delete_session_break",
                                                        "OFF_Id", OFF_Id,
                                                        "WSB_Id", WSB_Id);
        
        }
    }
}
