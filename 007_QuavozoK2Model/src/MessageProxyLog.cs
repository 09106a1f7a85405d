/*
 * Fills one logged mail record from a data row. Only the two ids are cast directly; the text and
 * flag columns go through Util's CheckForNull helpers.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// One logged mail sent through the message proxy, with the columns k2_mpl_add_log stores.
    /// </summary>
    public class MessageProxyLog : ModelBase
    {
        /// <summary>
        /// There is no constructor setting defaults, so the strings stay null until Load runs.
        /// </summary>
        public int MPL_Id { get; set; }
        public string MPL_Sender { get; set; }
        public string MPL_Receiver { get; set; }
        public string MPL_Subject { get; set; }
        public string MPL_Body { get; set; }
        public bool MPL_HasAttachments { get; set; }
        public bool MPL_ResultOk { get; set; }
        public string MPL_ErrorMessage { get; set; }

        public void Load(DataRow dr)
        {
            // A direct (int) cast throws on DBNull or on a column of another type.
            OFF_Id = (int)dr["OFF_Id"];
            MPL_Id = (int)dr["MPL_Id"];
            MPL_Sender = Util.CheckForNullString(dr["MPL_Sender"]);
            MPL_Receiver = Util.CheckForNullString(dr["MPL_Receiver"]);
            MPL_Subject = Util.CheckForNullString(dr["MPL_Subject"]);
            MPL_Body = Util.CheckForNullString(dr["MPL_Body"]);
            MPL_HasAttachments = Util.CheckForNullBool(dr["MPL_HasAttachments"]);
            MPL_ResultOk = Util.CheckForNullBool(dr["MPL_ResultOk"]);
            MPL_ErrorMessage = Util.CheckForNullString(dr["MPL_ErrorMessage"]);
        }
    }
}
