// Stand-in for Mindscape.Raygun4Net, the crash-reporting client (not served by NuGet here).
// It builds the message the caller describes and raises SendingMessage, but sends nothing anywhere.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        /// <summary>
        /// The API key is ignored here, whereas the Raygun client keeps it to authenticate what it
        /// sends.
        /// </summary>
        public RaygunClient(string apiKey)
        {
        }

        public event EventHandler<RaygunSendingMessageEventArgs> SendingMessage;
        /// <summary>
        /// Never raised in this stub; the Raygun client raises it to let handlers set a grouping
        /// key.
        /// </summary>
        public event EventHandler<RaygunCustomGroupingKeyEventArgs> CustomGroupingKey;

        public void Send(RaygunMessage raygunMessage)
        {
            SendingMessage?.Invoke(this, new RaygunSendingMessageEventArgs(raygunMessage));
        }

        /// <summary>
        /// Runs on the calling thread here, so SendingMessage handlers finish before this returns;
        /// the Raygun client sends on a background thread.
        /// </summary>
        public void SendInBackground(RaygunMessage raygunMessage)
        {
            Send(raygunMessage);
        }
    }

    public class RaygunSendingMessageEventArgs : EventArgs
    {
        public RaygunSendingMessageEventArgs(RaygunMessage message)
        {
            Message = message;
        }

        public RaygunMessage Message { get; private set; }
        public bool Cancel { get; set; }
    }

    public class RaygunCustomGroupingKeyEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
        public string CustomGroupingKey { get; set; }
    }

    public class RaygunMessageBuilder
    {
        private readonly RaygunMessage _message = new RaygunMessage();

        public static RaygunMessageBuilder New
        {
            get { return new RaygunMessageBuilder(); }
        }

        public RaygunMessageBuilder SetMachineName(string machineName)
        {
            _message.Details.MachineName = machineName;
            return this;
        }

        public RaygunMessageBuilder SetUser(RaygunIdentifierMessage user)
        {
            _message.Details.User = user;
            return this;
        }

        public RaygunMessageBuilder SetTimeStamp(DateTime? timeStamp)
        {
            _message.OccurredOn = timeStamp ?? DateTime.Now;
            return this;
        }

        public RaygunMessageBuilder SetVersion(string version)
        {
            _message.Details.Version = version;
            return this;
        }

        public RaygunMessageBuilder SetExceptionDetails(Exception exception)
        {
            _message.Details.Error = new RaygunErrorMessage(exception);
            return this;
        }

        /// <summary>
        /// This and SetClientDetails add nothing here, whereas the Raygun builder records
        /// environment and client details.
        /// </summary>
        public RaygunMessageBuilder SetEnvironmentDetails()
        {
            return this;
        }

        public RaygunMessageBuilder SetClientDetails()
        {
            return this;
        }

        public RaygunMessageBuilder SetTags(IList<string> tags)
        {
            _message.Details.Tags = tags;
            return this;
        }

        public RaygunMessage Build()
        {
            return _message;
        }
    }
}

namespace Mindscape.Raygun4Net.Messages
{
    public class RaygunMessage
    {
        public DateTime OccurredOn { get; set; }
        public RaygunMessageDetails Details { get; set; } = new RaygunMessageDetails();
    }

    public class RaygunMessageDetails
    {
        public string MachineName { get; set; }
        public string Version { get; set; }
        public RaygunIdentifierMessage User { get; set; }
        public RaygunErrorMessage Error { get; set; }
        public IList<string> Tags { get; set; }
    }

    public class RaygunIdentifierMessage
    {
        public RaygunIdentifierMessage(string user)
        {
            Identifier = user;
        }

        public string Identifier { get; set; }
        public string FullName { get; set; }
    }

    public class RaygunErrorMessage
    {
        public RaygunErrorMessage(Exception exception)
        {
            ClassName = exception.GetType().FullName;
            Message = exception.Message;
            List<RaygunErrorStackTraceLineMessage> lines = new List<RaygunErrorStackTraceLineMessage>();
            foreach (StackFrame frame in new StackTrace(exception).GetFrames() ?? new StackFrame[0])
            {
                var method = frame.GetMethod();
                lines.Add(new RaygunErrorStackTraceLineMessage { ClassName = method?.DeclaringType?.FullName, MethodName = method?.Name });
            }
            StackTrace = lines.ToArray();
        }

        public string ClassName { get; set; }
        public string Message { get; set; }
        public RaygunErrorStackTraceLineMessage[] StackTrace { get; set; }
    }

    public class RaygunErrorStackTraceLineMessage
    {
        public string ClassName { get; set; }
        public string MethodName { get; set; }
    }
}
