/*
 * Records one messaging action for debugging: which action it was, when it started and stopped,
 * any error text, and the payloads involved. A caller sets the payload properties and calls
 * RegisterStartTime before the action and RegisterStopTime after it, then reads Duration,
 * ActionText, Info and ExtendedInfo for display. ExtendedInfo can fill ExchangeMessage by
 * deserializing the data message body, then dumps the public properties of each payload that is
 * present through reflection. Failed property reads are logged and skipped, so the dump still
 * completes.
 */
using Quavozo.K2.Common.MessageService;
using Quavozo.K2.Model;
using Quavozo.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace Quavozo.K2.Common.MessageClient
{
    public class MessageDebugInformation
    {
        public enum Actions
        {
            ReceiveDataMessage,
            SendDataMessage,
            Subscribe,
            Unsubscribe,
            MessengerLogin,
            MessengerLogout,
            MessengerSetStatus,
            MessengerUserList,
            MessengerOfficeMessage,
            MessengerGroupMessage,
            MessengerUserMessage,
            PingConnection,
            ChannelFactoryClosed,
            ChannelFactoryFaulted,
            Disconnect,
            MessengerReceiveMessage,
            MessengerReceiveUsers,
            Pong
        }

        public MessageDebugInformation(Actions action)
        {
            Action = action;
        }

        public Actions Action { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Both tick values come from Environment.TickCount, in milliseconds, so StartTicks 1000
        /// and StopTicks 1250 give a Duration of 250.
        /// </summary>
        public int StartTicks { get; set; }

        public int StopTicks { get; set; }

        public string ErrorMessage { get; set; }

        public List<Subscription> Subscriptions { get; set; }

        public User User { get; set; }

        public ChatMessage ChatMessage { get; set; }

        public DataMessage Message { get; set; }

        public List<ModelBase> ExchangeMessage { get; set; }

        /// <summary>
        /// StartTime gives wall-clock time for display, while the ticks are used only to measure
        /// Duration.
        /// </summary>
        public void RegisterStartTime()
        {
            StartTicks = Environment.TickCount;
            StartTime = DateTime.Now;
        }

        public void RegisterStopTime()
        {
            StopTicks = Environment.TickCount;
        }

        /// <summary>
        /// Only the two data message actions have a text; every other action shows "-".
        /// </summary>
        public string ActionText
        {
            get
            {
                switch (Action)
                {
                    case Actions.ReceiveDataMessage:
                        return "Receive data message";
                    case Actions.SendDataMessage:
                        return "Send data message";
                    default:
                        return "-";
                }
            }
        }

        /// <summary>
        /// Shows the runtime type name of the data message, or "-" when no message is set.
        /// </summary>
        public string Info
        {
            get
            {
                if (Message != null)
                {
                    return Message.GetType().ToString();
                }
                return "-";
            }
        }

        public int Duration { get { return Math.Abs(StopTicks - StartTicks); } }

        /// <summary>
        /// Treats an empty string the same as null, which is the same test ExtendedInfo uses before
        /// it appends the error.
        /// </summary>
        public bool HasErrorMessage { get { return !string.IsNullOrEmpty(ErrorMessage); } }

        public string ExtendedInfo
        {
            get
            {
                // Deserializes only while ExchangeMessage is unset. If the result is not a
                // List<ModelBase>, the cast yields null, so this runs again on each read.
                if (Message != null && Message.Data != null && ExchangeMessage == null)
                {
                    ExchangeMessage =
                        WebServiceWrapper.DeserializeObject(Message.Data as byte[]) as
                            List<ModelBase>;
                }
                // Sections are appended in this order: message, exchanged models, each
                // subscription, user, chat message, and error text. Each section already ends in a
                // newline, so AppendLine leaves a blank line after it.
                var s = new StringBuilder();
                if (Message != null)
                {
                    s.AppendLine(GetClassInfo(Message));
                }
                if (ExchangeMessage != null)
                {
                    s.AppendLine(GetClassInfo(ExchangeMessage));
                }
                if (Subscriptions != null)
                {
                    foreach (var o in Subscriptions)
                    {
                        s.AppendLine(GetClassInfo(o));
                    }
                }
                if (User != null)
                {
                    s.AppendLine(GetClassInfo(User));
                }
                if (ChatMessage != null)
                {
                    s.AppendLine(GetClassInfo(ChatMessage));
                }
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    s.AppendLine(ErrorMessage);
                }
                return s.ToString();
            }
        }

        /// <summary>
        /// Writes the runtime type name, then one "Name=value" line for each public property, with
        /// the value converted through string concatenation.
        /// </summary>
        private string GetClassInfo(object obj)
        {
            var result = new StringBuilder();
            var t = obj.GetType();
            result.AppendLine(t.ToString());
            // For a model list, the first line names the list type, and the properties of all
            // elements then follow with no separator between elements.
            if (obj is List<ModelBase>)
            {
                foreach (var liste in (List<ModelBase>)obj)
                {
                    var type = liste.GetType();
                    foreach (var prop in type.GetProperties())
                    {
                        try
                        {
                            // An indexer property throws here because no index is passed; the
                            // exception is caught below, so that property is left out.
                            var newObj = prop.GetValue(liste, null);
                            if (newObj == null)
                            {
                                // A null value prints as "Name=" with nothing after the equals
                                // sign.
                                newObj = "";
                            }
                            result.AppendLine(prop.Name + "=" + newObj);
                        }
                        catch (Exception e)
                        {
                            // The failure is logged and the loop moves on to the next property, so
                            // one bad getter does not stop the dump.
                            Util.LogError(e);
                        }
                    }
                }
            }
            else
            {
                foreach (var prop in t.GetProperties())
                {
                    try
                    {
                        var newObj = prop.GetValue(obj, null);
                        if (newObj == null)
                        {
                            newObj = "";
                        }
                        result.AppendLine(prop.Name + "=" + newObj);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }
            }
            return result.ToString();
        }
    }
}
