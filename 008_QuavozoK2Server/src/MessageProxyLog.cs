/*
 * Records one message proxy send attempt through k2_mpl_add_log and returns the int the procedure
 * yields.
 */
namespace Quavozo.K2.Server
{
    public class MessageProxyLog : DatabaseAccess
    {
        public int AddLog(int OFF_Id, string MPL_Sender, string MPL_Receiver, string MPL_Subject, string MPL_Body, bool MPL_HasAttachments, bool MPL_ResultOk, string MPL_ErrorMessage)
        {
            // The scalar must be a boxed int, so null or any other type makes the cast throw. The
            // Body and ErrorMessage names carry an =Text suffix inside the name string, and
            // editing them should keep it.
            return (int)ExecuteScalar("k2_mpl_add_log",
                                   "OFF_Id", OFF_Id,
                                   "MPL_Sender", MPL_Sender,
                                   "MPL_Receiver", MPL_Receiver,
                                   "MPL_Subject", MPL_Subject,
                                   "MPL_Body=Text", MPL_Body,
                                   "MPL_HasAttachments", MPL_HasAttachments,
                                   "MPL_ResultOk", MPL_ResultOk,
                                   "MPL_ErrorMessage=Text", MPL_ErrorMessage);
        }
    }
}
