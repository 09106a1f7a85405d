/*
 * Bundle of one message's sender, receiver, subject, body, attachment flag and result for a log
 * entry.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    public class MessageProxyLogAddLogParameter
    {
        public int OFF_Id { get; set; }
        public string MPL_Sender { get; set; }
        public string MPL_Receiver { get; set; }
        public string MPL_Subject { get; set; }
        public string MPL_Body { get; set; }
        public bool MPL_HasAttachments { get; set; }
        /// <summary>
        /// Both bools default to false when left unset.
        /// </summary>
        public bool MPL_ResultOk { get; set; }
        public string MPL_ErrorMessage { get; set; }
    }
}
