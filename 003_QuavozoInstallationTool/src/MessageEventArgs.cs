/*
 * Event data carrying a message that may be marked as an error with its own error text; all three
 * values stay settable after construction.
 */
using System;

namespace Quavozo.InstallationTool
{
    public class MessageEventArgs : EventArgs
    {

        public string Message { get; set; }
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Leaves Error false and ErrorMessage null.
        /// </summary>
        public MessageEventArgs(string message)
        {
            this.Message = message;
        }
        public MessageEventArgs(string message, bool error, string errorMessage)
        {
            this.Message = message;
            this.Error = error;
            this.ErrorMessage = errorMessage;
        }
    }
}
