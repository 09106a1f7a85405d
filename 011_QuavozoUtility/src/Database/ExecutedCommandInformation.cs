using System;
using System.Data.SqlClient;

namespace Quavozo.Utility.Database
{
    /// <summary>
    /// One stored procedure call as recorded by DatabaseAccess: its duration in milliseconds from
    /// Environment.TickCount readings, the EXEC text, and the error text when it failed.
    /// </summary>
    public class ExecutedCommandInformation
    {
        public ExecutedCommandInformation(string action, int startTicks, int endTicks, SqlCommand cmd)
            : this(action, startTicks, null, cmd)
        {
            Duration = endTicks - startTicks;
        }

        public ExecutedCommandInformation(string action, int startTicks, string errorMessage, SqlCommand cmd)
        {
            Action = action;
            Duration = Environment.TickCount - startTicks;
            ErrorMessage = errorMessage;
            Call = cmd != null ? DatabaseAccess.GetStoredProcedureCall(cmd) : action;
        }

        public string Action { get; set; }
        public int Duration { get; set; }
        public string ErrorMessage { get; set; }
        public string Call { get; set; }
    }
}
