/*
 * Wraps a duplex net.tcp WCF connection to a message server. Outgoing model lists are serialized
 * with BinaryFormatter, queued by Send and drained by a background send worker. Incoming data
 * messages are deserialized and handed to the local subscriptions that match them. Besides data
 * messages, the wrapper logs users on and off, sets their status and sends chat messages to a
 * user, an office or a group. A null _messageServiceClient means disconnected: Disconnect sets it,
 * and a keep-alive thread started by the constructor reconnects at most once a minute, replays
 * subscriptions and the logon, and pings every fifth minute. Every server call records a
 * MessageDebugInformation entry in a static log shared by all instances.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Threading;
using Quavozo.K2.Common.MessageService;
using Office = Quavozo.K2.Common.MessageService.Office;
using Quavozo.K2.Model;
using Quavozo.Utility;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// Most public methods catch and log their own exceptions and report failure as false or null
    /// instead of throwing.
    /// </summary>
    public class WebServiceWrapper: IServiceWrapper
    {
        #region Fields

        /// <summary>
        /// Shared by every instance, with the newest entry at index 0 and at most 100 entries kept;
        /// it only fills while LogMessages is true.
        /// </summary>
        protected static readonly ObservableCollection<MessageDebugInformation> _messageLog = new ObservableCollection<MessageDebugInformation>();
        private Guid _guid;
        /// <summary>
        /// Last sequence number seen on an incoming message; HandleIncomingMessage resyncs it to
        /// whatever the sender sends.
        /// </summary>
        private int _incomingMessageSequenceNumber;
        /// <summary>
        /// Numbered per LocalSend call that reaches the server call; it is not reset when a new
        /// connection is made.
        /// </summary>
        private int _outgoingMessageSequenceNumber;
        private MessageServiceClient _messageServiceClient;
        private User _currentUser;
        private Thread _sendWorker;
        /// <summary>
        /// Loop condition of SendWorker; StartSendWorker clears it and StopSendWorker sets it.
        /// </summary>
        bool _sendWorkerStopped;
        private Subscriptions _subscriptions = new Subscriptions();
        /// <summary>
        /// Filled by Send on any thread and emptied only by the send worker thread.
        /// </summary>
        private ConcurrentQueue<DataMessage> _sendQueue = new ConcurrentQueue<DataMessage>();
        /// <summary>
        /// Manual-reset event that wakes the send worker early; Send and StopSendWorker set it, and
        /// the worker resets it after each wait.
        /// </summary>
        private ManualResetEvent _sendWorkerWaiter = new ManualResetEvent(false);
        string _server;
        int _port;
        int _failedConnectionAttempts = 0;
        /// <summary>
        /// Environment.TickCount of the last keep-alive connection attempt; starting at 0 means the
        /// first check compares against system uptime, so on a machine up longer than a minute the
        /// first attempt is allowed at once.
        /// </summary>
        int _lastConnectionAttemptTime = 0;
        Thread _keepAliveThread;
        bool _keepAliveThreadStopped;
        /// <summary>
        /// Lets StopKeepConnectionsAlive end the keep-alive thread's one-minute wait early.
        /// </summary>
        AutoResetEvent _keepAliveThreadResetEvent = new AutoResetEvent(false);
        #endregion

        #region		Events

        /// <summary>
        /// Clears the events.
        /// </summary>
        public void ClearEvents()
        {
            // Setting the events to null drops every subscriber at once, so nothing is called back
            // after this returns.
            ChatMessageReceived = null;
            ChatUserUpdateReceived = null;
            ConnectionReestablished = null;
            Disconnected = null;
        }

        public event EventHandler Disconnected;
        public event EventHandler<ChatMessageEventArgs> ChatMessageReceived;
        public event EventHandler<ChatUserEventArgs> ChatUserUpdateReceived;
        public event EventHandler ConnectionReestablished;

        #endregion

        #region		Event Handlers

        /// <summary>
        /// Handler exceptions are logged here so callers such as Disconnect and the channel event
        /// handlers carry on; a throwing handler still stops any handlers after it in the
        /// invocation list.
        /// </summary>
        protected virtual void OnDisconnected()
        {
            try
            {
                if (Disconnected != null)
                {
                    Disconnected(this, new EventArgs());
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        public void OnChatMessageReceived(ChatMessage message)
        {
            try
            {
                if (ChatMessageReceived != null)
                {
                    ChatMessageReceived(this, new ChatMessageEventArgs(message));
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        public void OnChatUserUpdateReceived(User[] users)
        {
            try
            {
                if (ChatUserUpdateReceived != null)
                {
                    ChatUserUpdateReceived(this, new ChatUserEventArgs(users));
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        /// <summary>
        /// This raiser has no catch, so a handler exception travels through KeepAliveConnect into
        /// KeepAliveThreadWorker, whose catch lies outside its loop, and that thread then ends.
        /// </summary>
        protected void OnConnectionReestablished()
        {
            if (ConnectionReestablished != null)
            {
                ConnectionReestablished(this, new EventArgs());
            }
        }

        public static bool LogMessages { get; set; }

        /// <summary>
        /// Reading the log turns LogMessages on as a side effect, so binding a viewer to it starts
        /// recording.
        /// </summary>
        public static ObservableCollection<MessageDebugInformation> MessageLog
        {
            get
            {
                LogMessages = true;
                return _messageLog;
            }
        }

        public static void AddMessageToMessageLog(MessageDebugInformation mi)
        {
            if (!LogMessages) return;

            // Newest goes first; after the insert, trimming at index 100 drops the oldest, e.g. a
            // count of 101 loses only index 100.
            _messageLog.Insert(0, mi);
            while (_messageLog.Count > 100)
            {
                _messageLog.RemoveAt(100);
            }
        }

        #endregion

        #region Properties

        public User CurrentUser
        {
            get { return _currentUser; }
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Pings the connection.
        /// </summary>
        /// <returns></returns>
        public bool PingConnection()
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.PingConnection);
            try
            {
                mdi.RegisterStartTime();
                // No client returns false without raising Disconnected; only a false reply from
                // the server raises it, and the client is left in place for the keep-alive check.
                if (_messageServiceClient == null) return false;

                if (!_messageServiceClient.Ping(_currentUser))
                {
                    OnDisconnected();
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // An exception is only logged here, without raising Disconnected.
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        #endregion		Helper Methods

        #region		Core Methods

        public WebServiceWrapper(string server, int port)
        {
            _guid = Guid.NewGuid();
            _server = server;
            _port = port;
            // With no server or a port of 0, neither the connection nor the keep-alive thread is
            // started, so this instance stays disconnected and its server calls return false or
            // null.
            if (string.IsNullOrEmpty(_server) || _port == 0)
            {
                return;
            }
            // A failed first connect is not fatal: the keep-alive thread started next keeps
            // retrying.
            LocalConnect();
            StartKeepConnectionsAlive();
        }

        /// <summary>
        /// Called by LocalConnect after each successful connect; clearing the flag first lets a
        /// freshly started worker run.
        /// </summary>
        void StartSendWorker()
        {
            try
            {
                _sendWorkerStopped = false;
                _sendWorker = new Thread(SendWorker);
                _sendWorker.Name = "Message client send worker";
                _sendWorker.IsBackground = true;
                _sendWorker.Start();
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        void StopSendWorker()
        {
            try
            {
                _sendWorkerStopped = true;
                // Setting the waiter wakes a worker sleeping in its 5-second wait so it sees the
                // flag at once.
                _sendWorkerWaiter.Set();
                // Polls every 50 ms for up to 5 seconds until the worker has cleared _sendWorker
                // or stopped; after that it returns anyway, so a worker busy in a send can outlive
                // this call.
                for (int startTime = Environment.TickCount; Math.Abs(Environment.TickCount - startTime) < 5000; )
                {
                    var sendWorker = _sendWorker;
                    if(sendWorker == null || sendWorker.ThreadState == System.Threading.ThreadState.Stopped )
                    {
                        break;
                    }
                    Thread.Sleep(50);
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        /// <summary>
        /// Drains the queue, then waits up to 5 seconds; because the queue is drained before each
        /// wait, a signal lost between WaitOne and Reset delays a message by at most that timeout.
        /// </summary>
        void SendWorker()
        {
            while (!_sendWorkerStopped)
            {
                while (_sendQueue.Count > 0 && !_sendWorkerStopped)
                {
                    DataMessage dm;
                    // A message dequeued while there is no client reaches LocalSend, which returns
                    // false; it is dropped rather than queued again.
                    if(_sendQueue.TryDequeue(out dm))
                        LocalSend(dm);
                }
                _sendWorkerWaiter.WaitOne(5000, true);
                _sendWorkerWaiter.Reset();
            }
            // Clearing the field tells StopSendWorker that this thread has finished.
            _sendWorker = null;
        }

        /// <summary>
        /// Opens a new client with the wrapper as callback context and returns true once the
        /// channel is open and the send worker runs; any failure nulls the client and returns
        /// false.
        /// </summary>
        bool LocalConnect()
        {
            try
            {
                var context = new System.ServiceModel.InstanceContext(new MessageServiceNewData(this));
                var binding = new System.ServiceModel.NetTcpBinding();
                // The binding runs without transport or message security and with a reliable,
                // ordered session.
                binding.Security.Mode = System.ServiceModel.SecurityMode.None;
                binding.MaxReceivedMessageSize = 1048576; // 1MB
                binding.MaxBufferSize = 1048576; // 1MB
                binding.MaxBufferPoolSize = 8388608; // 8MB
                binding.ReaderQuotas.MaxArrayLength = 1048576; // 1MB 
                binding.ReaderQuotas.MaxStringContentLength = 1048576;
                binding.ReliableSession.Ordered = true;
                binding.ReliableSession.Enabled = true;
                // Infinite inactivity and receive timeouts keep an idle duplex channel open; loss
                // of the connection is noticed through the channel events and the keep-alive
                // thread instead.
                binding.ReliableSession.InactivityTimeout = TimeSpan.MaxValue;
                binding.ReceiveTimeout = TimeSpan.MaxValue;
                binding.SendTimeout = new TimeSpan(0, 1, 0);
                binding.OpenTimeout = new TimeSpan(0, 0, 10);
                var address = new Uri("net.tcp://" + _server + ":" + _port + "/MessageServer/");
                var endpointAddress = new EndpointAddress(address);
                _messageServiceClient = new MessageServiceClient(context, binding, endpointAddress);
                _messageServiceClient.Open();
                // A closed or faulted channel runs Disconnect(false) through these handlers.
                _messageServiceClient.InnerChannel.Closed += ChannelFactory_Closed;
                _messageServiceClient.InnerChannel.Faulted += ChannelFactory_Faulted;
                try
                {
                    // Sends the machine name, executable file name and this instance's GUID; a
                    // failure is logged and the connection still counts as made.
                    _messageServiceClient.RegisterClient(Environment.MachineName, Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName), _guid.ToString());
                }
                catch(Exception e)
                {
                    Util.LogError(e);
                }
                StartSendWorker();
                return true;
            }
            catch (EndpointNotFoundException endpointNotFoundException)
            {
                // An unreachable server is only written to the console, not to the error log.
                Console.WriteLine("LocalConnect EndpointNotFoundException: " + endpointNotFoundException.Message);
                _messageServiceClient = null;
                return false;
            }
            catch (Exception e)
            {
                _messageServiceClient = null;
                Util.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// The channel is already closing, so Disconnect(false) only drops the client, stops the
        /// send worker and raises Disconnected.
        /// </summary>
        void ChannelFactory_Closed(object sender, EventArgs e)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.ChannelFactoryClosed);
            AddMessageToMessageLog(mdi);
            Disconnect(false);
        }

        void ChannelFactory_Faulted(object sender, EventArgs e)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.ChannelFactoryFaulted);
            AddMessageToMessageLog(mdi);
            Disconnect(false);
        }

        /// <summary>
        /// Looks at the channel factory's state, not the client's, and is false whenever the client
        /// has been dropped.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_messageServiceClient == null)
                    return false;
                return _messageServiceClient.ChannelFactory.State == CommunicationState.Opened;
            }
        }

        /// <summary>
        /// Subscribe adds entries back into _subscriptions, so the list is copied and cleared
        /// first; otherwise the loop would walk a list that Subscribe is changing.
        /// </summary>
        void Resubscribe()
        {
            var sl = new List<Subscription>(_subscriptions.Data);
            _subscriptions.Data.Clear();
            foreach (Subscription s in sl)
            {
                Subscribe(s.OFF_Id, s.SubscriptionId, s.MessageDelegate, s.ReferenceObject);
            }
            try
            {
                if (_messageServiceClient == null) return;

                if (_currentUser != null)
                {
                    // Sends the logon again over the new client for the user kept from
                    // MessengerLogin.
                    _messageServiceClient.Logon(_currentUser);
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        /// <summary>
        /// Returns an empty string when there is no client or the call throws.
        /// </summary>
        public string GetTraceData()
        {
            try
            {
                if (_messageServiceClient != null)
                {
                    return _messageServiceClient.GetTraceData();
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Passing true closes the channel here; false, as the channel event handlers pass, only
        /// drops the reference to it.
        /// </summary>
        public void Disconnect(bool disconnect)
        {
            try
            {
                MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.Disconnect);
                AddMessageToMessageLog(mdi);
                if (_messageServiceClient != null)
                {
                    // Handlers are removed before Close so that closing here does not call back
                    // into Disconnect through ChannelFactory_Closed.
                    _messageServiceClient.InnerChannel.Closed -= ChannelFactory_Closed;
                    _messageServiceClient.InnerChannel.Faulted -= ChannelFactory_Faulted;
                    if (disconnect)
                    {
                        // A faulted channel is aborted because Close on a faulted WCF channel
                        // throws.
                        if (_messageServiceClient.State == CommunicationState.Faulted)
                        {
                            _messageServiceClient.Abort();
                        }
                        else
                        {
                            _messageServiceClient.Close();
                        }
                    }
                    // Nulling the client makes IsConnected false, which lets the keep-alive thread
                    // reconnect on its next pass.
                    _messageServiceClient = null;
                }

                StopSendWorker();
            }
            catch(Exception e)
            {
                Util.LogError(e);
            }
            // Outside the try, so Disconnected is raised even if closing or stopping the worker
            // threw.
            OnDisconnected();
        }

        public bool Subscribe(int OFF_Id, MessageType subscriptionId, NewMessage messageDelegate, object referenceObject)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.Subscribe);
            try
            {
                mdi.RegisterStartTime();
                // The entry is stored locally before the server is reached, so a subscription made
                // while disconnected still returns false but is replayed by Resubscribe later.
                var sl = _subscriptions.Add(OFF_Id, subscriptionId, messageDelegate, referenceObject);
                var msl = new List<MessageService.Subscription>();
                foreach (Subscription s in sl)
                {
                    // Each local entry becomes a service subscription holding its office id and
                    // the numeric value of its MessageType.
                    msl.Add(new Quavozo.K2.Common.MessageService.Subscription { OfficeId = s.OFF_Id, Id = (int)s.SubscriptionId });
                }
                if (_messageServiceClient == null)
                    return false;
                _messageServiceClient.Subscribe(msl.ToArray());
                mdi.Subscriptions = msl;
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool Unsubscribe(int OFF_Id, MessageType subscriptionId)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.Unsubscribe);
            try
            {
                mdi.RegisterStartTime();
                // The entries that Remove returns are the ones reported to the server as
                // unsubscribed.
                var sl = _subscriptions.Remove(OFF_Id, subscriptionId, null, null);
                var msl = new List<MessageService.Subscription>();
                foreach (Subscription s in sl)
                {
                    msl.Add(new Quavozo.K2.Common.MessageService.Subscription { OfficeId = s.OFF_Id, Id = (int)s.SubscriptionId });
                }
                if (_messageServiceClient == null)
                    return false;

                _messageServiceClient.Unsubscribe(msl.ToArray());
                mdi.Subscriptions = msl;
                return true;

            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool Unsubscribe(object obj)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.Unsubscribe);
            try
            {
                mdi.RegisterStartTime();
                // Zero office and type are passed with the reference object, so what gets removed
                // is decided by the object.
                var sl = _subscriptions.Remove(0, 0, null, obj);
                var msl = new List<MessageService.Subscription>();
                foreach (Subscription s in sl)
                {
                    msl.Add(new Quavozo.K2.Common.MessageService.Subscription { OfficeId = s.OFF_Id, Id = (int)s.SubscriptionId });
                }
                if (_messageServiceClient == null)
                    return false;
                _messageServiceClient.Unsubscribe(msl.ToArray());
                mdi.Subscriptions = msl;
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        /// <summary>
        /// Returns null on failure, and Send then still queues a message with no data.
        /// </summary>
        byte[] SerializeObject(object obj)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Returns null on any failure, including null data, which MemoryStream rejects;
        /// HandleIncomingMessage then dispatches nothing.
        /// </summary>
        public static object DeserializeObject(byte[] data)
        {
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                MemoryStream ms = new MemoryStream(data);
                return bf.Deserialize(ms);
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Wraps the single model in a list because HandleIncomingMessage only dispatches data that
        /// deserializes to List&lt;ModelBase&gt;.
        /// </summary>
        public bool Send(int OFF_Id, MessageType subscriptionId, Model.ModelBase model)
        {
            List<ModelBase> modelList = new List<ModelBase>();
            modelList.Add(model);
            return Send(OFF_Id, subscriptionId, modelList);
        }

        /// <summary>
        /// Only queues the message; true means queued, not delivered, and the sequence number is
        /// set later by LocalSend.
        /// </summary>
        public bool Send(int OFF_Id, MessageType subscriptionId, List<Model.ModelBase> models)
        {
            try
            {
                DataMessage msg = new DataMessage();
                msg.OfficeId = OFF_Id;
                msg.SubscriptionId = (int)subscriptionId;
                msg.Data = SerializeObject(models);
                _sendQueue.Enqueue(msg);
                _sendWorkerWaiter.Set();
                return true;
            }
            catch(Exception e)
            {
                Util.LogError(e);
                return false;
            }
        }

        bool LocalSend(DataMessage dm)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.SendDataMessage);
            try
            {
                mdi.RegisterStartTime();
                mdi.Message = dm;
                if (_messageServiceClient == null || dm == null)
                    return false;
                // Numbered on the send worker just before the call, so numbers follow queue order,
                // e.g. the first message sent gets 1; the counter advances even when the call then
                // throws.
                dm.SequenceNumber = ++_outgoingMessageSequenceNumber;
                _messageServiceClient.SendDataMessages(new DataMessage[] { dm });
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        #endregion

        #region		Client Methods
        public bool MessengerLogin(string officeId, string officeName, string userId, string userName)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerLogin);
            try
            {
                mdi.RegisterStartTime();
                // The user is created once, with no offices and Normal status, and later logins
                // reuse it.
                if (_currentUser == null)
                {
                    _currentUser = new User();
                    _currentUser.Offices = new Office[0];
                    _currentUser.Status = StatusTypes.Normal;
                }
                _currentUser.Id = userId;
                _currentUser.Name = userName;
                var officeList = new List<Office>(_currentUser.Offices);
                var officeFound = new Office();
                var found = false;
                // An office with the same Id is reused and renamed; otherwise a new one is
                // appended, so Offices [A] after logging in with B becomes [A, B].
                foreach (var office in officeList)
                {
                    if (office.Id == officeId)
                    {
                        officeFound = office;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    officeList.Add(officeFound);
                }
                officeFound.Id = officeId;
                officeFound.Name = officeName;
                _currentUser.Offices = officeList.ToArray();
                // The user data is already updated when there is no client, so the false result
                // still leaves Resubscribe a user to log on after reconnecting.
                if (_messageServiceClient == null)
                    return false;
                _messageServiceClient.Logon(_currentUser);
                mdi.User = _currentUser;
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool MessengerLogout()
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerLogout);
            try
            {
                mdi.RegisterStartTime();
                // With no user this already counts as logged out; with no client it returns false
                // and keeps the user.
                if (_currentUser == null)
                    return true;
                if (_messageServiceClient == null)
                    return false;
                _currentUser.Status = StatusTypes.Logoff;
                _messageServiceClient.UpdateStatus(_currentUser);
                mdi.User = _currentUser;
                // Clearing the user stops Resubscribe from logging on again after a reconnect.
                _currentUser = null;
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool MessengerSetStatus(string userId, string userName, StatusTypes status)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerSetStatus);
            try
            {
                mdi.RegisterStartTime();
                // The status only changes when someone is logged in, and it is stored locally even
                // if there is no client to send it to.
                if (_currentUser != null)
                {
                    _currentUser.Status = status;
                    if (_messageServiceClient == null)
                        return false;
                    _messageServiceClient.UpdateStatus(_currentUser);
                    mdi.User = _currentUser;
                }
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public User[] MessengerUserList()
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerUserList);
            try
            {
                mdi.RegisterStartTime();
                // Returns null when not connected, when nobody is logged in, or when the call
                // throws.
                if (_messageServiceClient == null) return null;
                if (_currentUser != null)
                {
                    return _messageServiceClient.GetUsers();
                }
                return null;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return null;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool MessengerOfficeMessage(string userId, string userName, string destinationOfficeId, string destinationOfficeName, string message)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerOfficeMessage);
            try
            {
                mdi.RegisterStartTime();
                if (_messageServiceClient == null)
                    return false;
                // Without a logged-in user nothing is sent, yet true is still returned; the same
                // holds for the user and group messages below.
                if (_currentUser != null)
                {
                    ChatMessage chatMessage = new ChatMessage();
                    chatMessage.Sender = _currentUser;
                    chatMessage.ReceiverOffice = new Office();
                    chatMessage.ReceiverOffice.Id = destinationOfficeId;
                    chatMessage.ReceiverOffice.Name = destinationOfficeName;
                    chatMessage.Message = message;
                    _messageServiceClient.SendChatMessage(chatMessage);
                    mdi.ChatMessage = chatMessage;
                }
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool MessengerUserMessage(string userId, string userName, string destinationUserId, string destinationUserName, string message)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerUserMessage);
            try
            {
                mdi.RegisterStartTime();
                if (_messageServiceClient == null)
                    return false;
                if (_currentUser != null)
                {
                    ChatMessage chatMessage = new ChatMessage();
                    chatMessage.Sender = _currentUser;
                    chatMessage.ReceiverUser = new User();
                    chatMessage.ReceiverUser.Id = destinationUserId;
                    chatMessage.ReceiverUser.Name = destinationUserName;
                    // The receiver is sent with Normal status whatever its real status is.
                    chatMessage.ReceiverUser.Status = StatusTypes.Normal;
                    chatMessage.Message = message;
                    _messageServiceClient.SendChatMessage(chatMessage);
                    mdi.ChatMessage = chatMessage;
                }
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        public bool MessengerGroupMessage(string userId, string userName, string destinationOfficeId, string destinationOfficeName, string groupId, string GroupName, string message)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.MessengerOfficeMessage);
            try
            {
                mdi.RegisterStartTime();
                if (_messageServiceClient == null)
                    return false;
                if (_currentUser != null)
                {
                    ChatMessage chatMessage = new ChatMessage();
                    chatMessage.Sender = _currentUser;
                    chatMessage.ReceiverOffice = new Office();
                    chatMessage.ReceiverOffice.Id = destinationOfficeId;
                    chatMessage.ReceiverOffice.Name = destinationOfficeName;
                    // The message carries both the destination office and the group within it.
                    chatMessage.ReceiverGroup = new Group();
                    chatMessage.ReceiverGroup.Id = groupId;
                    chatMessage.ReceiverGroup.Name = GroupName;
                    chatMessage.Message = message;
                    _messageServiceClient.SendChatMessage(chatMessage);
                    mdi.ChatMessage = chatMessage;
                }
                return true;
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
                return false;
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }
        #endregion

        #region		Listen Methods

        public void HandleIncomingMessage(DataMessage message)
        {
            MessageDebugInformation mdi = new MessageDebugInformation(MessageDebugInformation.Actions.ReceiveDataMessage);
            try
            {
                mdi.RegisterStartTime();
                // Nothing is done about a gap except resyncing: with the counter at 4 and an
                // incoming 7, the increment gives 5, which differs, so the counter becomes 7.
                if (message.SequenceNumber != ++_incomingMessageSequenceNumber)
                {
                    _incomingMessageSequenceNumber = message.SequenceNumber;
                }
                var dataObject = DeserializeObject(message.Data as byte[]);
                List<Model.ModelBase> model = dataObject as List<Model.ModelBase>;
                mdi.Message = message;
                if (model == null) return;
                // Dispatch runs over a copy so a handler can subscribe or unsubscribe while the
                // loop is running.
                var subscriptionSnapshot = new List<Subscription>(_subscriptions.Data);
                foreach (Subscription s in subscriptionSnapshot)
                {
                    // Each entry whose Same returns true for the message's office and type gets
                    // the whole model list.
                    if (s.Same(message.OfficeId, (MessageType)message.SubscriptionId))
                    {
                        NotifyMessageDelegate(s.MessageDelegate, model);
                    }
                }
            }
            catch (Exception e)
            {
                mdi.ErrorMessage = e.ToString();
                Util.LogError(e);
            }
            finally
            {
                mdi.RegisterStopTime();
                AddMessageToMessageLog(mdi);
            }
        }

        /// <summary>
        /// A null delegate is skipped and a handler exception is logged, so one failing subscriber
        /// does not stop the ones after it.
        /// </summary>
        public void NotifyMessageDelegate(NewMessage messageDelegate, List<Model.ModelBase> models)
        {
            try
            {
                if (messageDelegate == null) return;
                messageDelegate(models);
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        #endregion

        #region		Keep Alive Methods

        /// <summary>
        /// Reconnects when not connected, which is rate-limited by KeepAliveConnect; otherwise
        /// pings only when asked to.
        /// </summary>
        bool KeepAliveSecureConnection(bool sendKeepAlive)
        {
            if (!IsConnected)
            {
                return KeepAliveConnect();
            }
            if (sendKeepAlive)
            {
                PingConnection();
            }
            return true;
        }

        bool KeepAliveConnect()
        {
            bool ret = false;
            var tickCount = Environment.TickCount;
            // The attempt runs only when more than 60 seconds have passed: with the last attempt
            // at tick 100000, a check at 130000 skips it and one at 170000 tries again.
            if (Math.Abs(tickCount - _lastConnectionAttemptTime) > 60000) // only attempt a connection once a minute
            {
                if (LocalConnect())
                {
                    _failedConnectionAttempts = 0;
                    Resubscribe();
                    OnConnectionReestablished();
                    ret = true;
                }
                else
                {
                    _failedConnectionAttempts++;
                }
                // The time is taken after the attempt, so the minute counts from when a possibly
                // slow open (up to its 10-second timeout) finished.
                _lastConnectionAttemptTime = Environment.TickCount;
            }
            return ret;
        }

        void KeepAliveThreadWorker()
        {
            try
            {
                long minuteCount = 0;
                while (!_keepAliveThreadStopped)
                {
                    // The first pass runs at once with minuteCount 1 and no ping; while connected,
                    // passes 5, 10, 15 and so on also ping.
                    KeepAliveSecureConnection(++minuteCount % 5 == 0);
                    // The one-minute wait ends early when StopKeepConnectionsAlive sets the event.
                    _keepAliveThreadResetEvent.WaitOne(60000, true);
                }
            }
            catch (Exception e)
            {
                Util.LogError(e);
            }
        }

        void StartKeepConnectionsAlive()
        {
            ThreadStart ts = new ThreadStart(this.KeepAliveThreadWorker);
            // A background thread, so it does not keep the process running on exit.
            _keepAliveThread = new Thread(ts.Invoke);
            _keepAliveThread.Name = "WebServiceWrapper KeepAlive";
            _keepAliveThread.IsBackground = true;
            _keepAliveThread.Start();
        }

        /// <summary>
        /// Only ends the keep-alive loop; the connection and send worker stay up until Disconnect
        /// is called.
        /// </summary>
        public void StopKeepConnectionsAlive()
        {
            _keepAliveThreadStopped = true;
            _keepAliveThreadResetEvent.Set();
        }

        #region Calls telling the server we are doing stuff
        public bool RefreshData(int OFF_Id, int XXX_Id, int parentId, RefreshDataMessage.DataTypes dataType, bool delete)
        {
            // Queues a RefreshDataMessage for the office under MessageType.RefreshData through the
            // single-model Send, so it goes out on the send worker.
            return Send(OFF_Id, MessageType.RefreshData, new RefreshDataMessage(OFF_Id, XXX_Id, parentId, dataType, delete));
        }
        #endregion

        public void MessengerLogoff()
        {
        }
        #endregion
    }
}
#pragma warning restore 1591 // Missing XML comment for publicly visible type or member
