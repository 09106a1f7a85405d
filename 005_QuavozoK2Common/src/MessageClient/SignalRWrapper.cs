/*
 * Wraps a SignalR hub connection that carries chat traffic and office data subscriptions, and
 * exposes chat events, data callbacks and an `IsConnected` property. The constructor builds the
 * server URL, wires the connection events, binds the hub's server-to-client calls and starts
 * connecting without waiting. Every outgoing hub call goes through `Send`, which puts a closure in
 * `_messageQueue`; `SendQueue` drains it one call at a time, and only while the connection is
 * connected. Subscriptions are kept per reference object in `_subscriptions` and are replayed by
 * `Resubscribe` on each `Connect`. Incoming `ReceiveData` turns chat payloads into events and
 * other payloads into `ModelBase` lists, which go to the delegates of matching subscriptions.
 */
using Quavozo.K2.Common.MessageClient;
using Quavozo.K2.Common.MessageClient.Data;
using Quavozo.K2.Common.MessageService;
using Office = Quavozo.K2.Common.MessageService.Office;
using Subscription = Quavozo.K2.Common.MessageClient.Data.Subscription;
using Quavozo.K2.Model;
using Quavozo.Utility;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;

namespace Quavozo.K2.Common.MessageClient {

    public class SignalRWrapper : IServiceWrapper, IEvents, System.ComponentModel.INotifyPropertyChanged {

        private readonly HubConnection _connection;
        private readonly IHubProxy<IRequests, IEvents> _hub;
        /// <summary>
        /// Keyed by the object that owns the subscriptions, so `Unsubscribe(owner)` can drop all of
        /// them together. `MessengerLogin` uses this wrapper itself as the key. Entries are added
        /// only once the server's Subscribe call has completed.
        /// </summary>
        private readonly ConcurrentDictionary<object, List<Subscription>> _subscriptions = new ConcurrentDictionary<object, List<Data.Subscription>>();
        /// <summary>
        /// Set while a `SendQueue` drain is running, so that concurrent `Send` calls don't start a
        /// second drain.
        /// </summary>
        private bool _sending = false;
        private readonly object _sendLock = new object();
        private readonly ConcurrentQueue<Func<IHubProxy<IRequests, IEvents>, Task>> _messageQueue = new ConcurrentQueue<Func<IHubProxy<IRequests, IEvents>, Task>>();
        /// <summary>
        /// Holds the last sequence id pushed by the server through `ReceiveData`. At construction
        /// it is 0, and that value is what goes into the LatestId query parameter.
        /// </summary>
        private int _latestSequenceId = 0;
        /// <summary>
        /// With TypeNameHandling.All, `$type` entries in incoming chat JSON decide which concrete
        /// types are built.
        /// </summary>
        private readonly JsonSerializer serializer = new JsonSerializer() { TypeNameHandling = TypeNameHandling.All };
        public event EventHandler Disconnected;
        public event EventHandler<ChatMessageEventArgs> ChatMessageReceived;
        public event EventHandler<ChatUserEventArgs> ChatUserUpdateReceived;
        public event EventHandler ConnectionReestablished;
        private string _userId = null;
        private string _userName = null;
        private string _officeId = null;
        private string _officeName = null;
        private StatusTypes _currentStatus;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public SignalRWrapper(string server, int port) {
            // This handler is attached to a process-wide static event. It marks each unobserved
            // task exception as observed and logs every inner exception. That covers the
            // fire-and-forget tasks started by `Connect` and `SendQueue`.
            TaskScheduler.UnobservedTaskException += (sender, e) => {
                e.SetObserved();
                e.Exception.Handle(ex => {
                    Util.LogError(ex);
                    return true;
                });
            };
            System.Guid clientId = Guid.NewGuid();
            Dictionary<string, string> queryString = new Dictionary<string, string>();
            queryString.Add("LatestId", _latestSequenceId.ToString());
            queryString.Add("ClientId", clientId.ToString());

            if (!server.Contains("/")) {
                UriBuilder bld = new UriBuilder("http", server);
                if (port != 0) {
                    bld.Port = port;
                }

                bld.Path = "MessageServer";
                server = bld.Uri.ToString();
            }

            _connection = new HubConnection(server, queryString);

            _connection.StateChanged += _connection_StateChanged;
            _connection.Closed += _connection_Closed;
            _connection.ConnectionSlow += _connection_ConnectionSlow;
            _connection.Error += _connection_Error;
            _connection.Received += _connection_Received;
            _connection.Reconnected += _connection_Reconnected;
            _connection.Reconnecting += _connection_Reconnecting;
            // Auto writes type names only where the runtime type differs from the declared type.
            // This lets polymorphic values such as `List<ModelBase>` keep their concrete types on
            // the way to the hub.
            _connection.JsonSerializer.TypeNameHandling = TypeNameHandling.Auto;

            _hub = _connection.CreateHubProxy<IRequests, IEvents>("MessageHub");
            // The hub calls these two client methods. `ReceiveData` is the entry point for every
            // pushed message.
            _hub.SubscribeOn(h => h.RefreshCurrentUserList, users => RefreshCurrentUserList(users));
            _hub.SubscribeOn(h => h.ReceiveData, (sequenceId, officeId, subscriptionId, data) => ReceiveData(sequenceId, officeId, subscriptionId, data));

            // The task is discarded, so the constructor returns before the connection is up. Any
            // calls made meanwhile wait in the queue until `Connect` drains it.
            _ = Connect();
        }

        private static bool CertificateValidationCallBack(
          object sender,
          System.Security.Cryptography.X509Certificates.X509Certificate certificate,
          System.Security.Cryptography.X509Certificates.X509Chain chain,
          System.Net.Security.SslPolicyErrors sslPolicyErrors) {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None) {
                return true;
            }

            if ((sslPolicyErrors & System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) != 0) {
                if (chain != null && chain.ChainStatus != null) {
                    foreach (System.Security.Cryptography.X509Certificates.X509ChainStatus chainStatus in chain.ChainStatus) {
                        if ((certificate.Subject == certificate.Issuer) && (chainStatus.Status == System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.UntrustedRoot)) {
                            // Self-signed certificates with an untrusted root are valid.
                            continue;
                        } else {
                            if (chainStatus.Status != System.Security.Cryptography.X509Certificates.X509ChainStatusFlags.NoError) {
                                // If there are any other errors in the certificate chain, the certificate is invalid,
                                // so the method returns false.
                                return false;
                            }
                        }
                    }
                }

                // No chain errors other than untrusted roots of self-signed certificates were found.
                return true;
            }

            return false;
        }

        /// <summary>
        /// The order matters: start the connection, then queue Subscribe calls for every known
        /// subscription, then drain the queue. Failures are logged and not rethrown.
        /// </summary>
        private async Task Connect() {
            System.Diagnostics.Trace.WriteLine("Connecting...");

            try {
                await _connection.Start().ConfigureAwait(false);
                Resubscribe();
                await SendQueue().ConfigureAwait(false);
            } catch (Exception ex) {
                Util.LogError(ex);
            }
        }

        public void Disconnect(bool disconnect) {
            try {
                _connection.Stop();
                OnDisconnected();
            } catch (Exception ex) {
                Util.LogError(ex);
            }
        }

        private void _connection_Reconnecting() {
            System.Diagnostics.Trace.WriteLine("Reconnecting");
        }

        /// <summary>
        /// Messages queued while the connection was down are flushed before listeners are told the
        /// connection is back.
        /// </summary>
        private void _connection_Reconnected() {
            System.Diagnostics.Trace.WriteLine("Reconnected");
            SendQueue().ConfigureAwait(false);
            OnConnectionReestablished();
        }

        private void _connection_Received(string obj) {
            System.Diagnostics.Trace.WriteLine("Received " + obj);
        }

        private void _connection_Error(Exception obj) {
            Util.LogError(obj, true);
            System.Diagnostics.Trace.WriteLine("Error " + obj);
        }

        private void _connection_ConnectionSlow() {
            System.Diagnostics.Trace.WriteLine("Connection is slow");
        }

        /// <summary>
        /// After a close, this waits 5 seconds on the thread pool and then calls `Connect` again.
        /// That call resubscribes and flushes the queue.
        /// </summary>
        private async void _connection_Closed() {
            System.Diagnostics.Trace.WriteLine("Connection is closed");
            await Task.Run((async () => {
                await Task.Delay(5000);
                Connect();
            }));
        }

        private void _connection_StateChanged(StateChange obj) {
            System.Diagnostics.Trace.WriteLine("State changed from " + obj.OldState + " to " + obj.NewState);
            // On every transition to Connected after a login, the stored status is announced
            // again, so the server sees the user after each connect.
            if (obj.NewState == ConnectionState.Connected && _userId != null) {
                MessengerSetStatus(_userId, _userName, _currentStatus);
            }

            // Lets bound listeners re-read `IsConnected` after any state change.
            OnPropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Raises the user-update event on the thread pool. Exceptions thrown by handlers are
        /// logged and not propagated back into the hub callback.
        /// </summary>
        public async void RefreshCurrentUserList(User[] users) {
            await Task.Run(() => {
                try {
                    OnChatUserUpdateReceived(users);
                } catch (Exception ex) {
                    Util.LogError(ex);
                }
            });
            return;
        }

        public void ReceiveData(int sequenceId, string officeId, string subscriptionId, object data) {

            // The sequence id is recorded and acknowledged before the payload is decoded. The
            // acknowledgment is queued, so it is sent only while connected.
            _latestSequenceId = sequenceId;

            Send(async h => await h.CallAsync(a => a.Acknowledge(sequenceId)));

            // The two chat channels are recognised by name. A user update arrives as a JSON array
            // of users, and a chat message arrives as a single JSON object.
            if (subscriptionId == "ChatUserUpdate") {
                var json = (data as JArray);
                var users = json.ToObject<List<User>>(serializer);
                OnChatUserUpdateReceived(users.ToArray());
                return;
            }

            if (subscriptionId == "ChatMessage") {
                var json = data as JObject;
                var msg = json.ToObject<ChatMessage>(serializer);
                OnChatMessageReceived(msg);
                return;
            }

            // Any other channel must be a JSON array of `ModelBase` objects, and its name must
            // match a `MessageType` member exactly. Otherwise `Enum.Parse` throws an
            // ArgumentException.
            var settings = new JsonSerializer() { TypeNameHandling = TypeNameHandling.All };
            var json2 = data as JArray;
            var models = json2.ToObject<List<ModelBase>>(settings);

            ReceiveData(officeId, (MessageType)Enum.Parse(typeof(MessageType), subscriptionId), models);
        }

        private void ReceiveData(string officeId, MessageType subscriptionId, List<ModelBase> models) {
            foreach (var model in models) {
                foreach (List<Subscription> subscriptions in _subscriptions.Values) {
                    foreach (var subscription in subscriptions) {
                        // Only the office id and message type are compared. The subscription's
                        // group and user ids are not used for this dispatch.
                        if (subscription.OfficeId == officeId && subscription.SubscriptionType == subscriptionId) {
                            subscription.NewMessageDelegate(models);
                        }
                    }
                }
            }
        }

        protected void OnDisconnected() {
            Disconnected?.Invoke(this, new EventArgs());
            OnPropertyChanged(nameof(IsConnected));
        }

        protected void OnChatMessageReceived(ChatMessage message) {
            ChatMessageReceived?.Invoke(this, new ChatMessageEventArgs(message));
        }

        protected void OnChatUserUpdateReceived(User[] users) {
            ChatUserUpdateReceived?.Invoke(this, new ChatUserEventArgs(users));
        }

        protected void OnConnectionReestablished() {
            ConnectionReestablished?.Invoke(this, new EventArgs());
            OnPropertyChanged(nameof(IsConnected));
        }

        /// <summary>
        /// Detaches every handler of the four events. `PropertyChanged` subscribers stay attached.
        /// </summary>
        public void ClearEvents() {
            ChatMessageReceived = null;
            ChatUserUpdateReceived = null;
            ConnectionReestablished = null;
            Disconnected = null;
        }

        public bool MessengerUserMessage(string userId, string userName, string destinationUserId, string destinationUserName, string message) {
            var msg = new ChatMessage() {
                Message = message,
                ReceiverUser = new User() { Id = destinationUserId, Name = destinationUserName },
                Sender = new User() { Id = userId, Name = userName }
            };

            // The message is sent on the channel of the office stored by `MessengerLogin`. Before
            // a login, that office id is null.
            Send(async h => await h.CallAsync(a => a.SendData(_officeId, MessageType.ChatMessage.ToString(), msg)));
            return true;
        }

        public bool MessengerGroupMessage(string userId, string userName, string destinationOfficeId, string destinationOfficeName, string groupId, string GroupName, string message) {
            var msg = new ChatMessage() {
                Message = message,
                ReceiverOffice = new Office() { Id = destinationOfficeId, Name = destinationOfficeName },
                ReceiverGroup = new Group() { Id = groupId, Name = GroupName },
                Sender = new User() { Id = userId, Name = userName }
            };

            Send(async h => await h.CallAsync(a => a.SendData(_officeId, MessageType.ChatMessage.ToString(), msg)));
            return true;
        }

        public bool MessengerOfficeMessage(string userId, string userName, string destinationOfficeId, string destinationOfficeName, string message) {
            var msg = new ChatMessage() {
                Message = message,

                ReceiverOffice = new Office() { Id = destinationOfficeId, Name = destinationOfficeName },
                Sender = new User() { Id = userId, Name = userName }
            };

            Send(async h => await h.CallAsync(a => a.SendData(_officeId, MessageType.ChatMessage.ToString(), msg)));
            return true;
        }

        private bool MessengerMessage(string destinationUserId, string groupId, string destinationOfficeId, string userId, string message) {
            var msg = new ChatMessage() {
                Message = message,

                ReceiverOffice = new Office() { Id = destinationOfficeId },
                ReceiverGroup = new Group() { Id = groupId },
                ReceiverUser = new User() { Id = destinationUserId },
                Sender = new User() { Id = userId }
            };

            Send(async h => await h.CallAsync(a => a.SendData(_officeId, MessageType.ChatMessage.ToString(), msg)));
            return true;
        }

        /// <summary>
        /// Stores the identity that later status announcements and sends rely on. It then registers
        /// three chat subscriptions owned by this wrapper, with null delegates: chat payloads are
        /// handled by `ReceiveData`'s named branches, not by a delegate. Finally it announces
        /// status Normal.
        /// </summary>
        public bool MessengerLogin(string officeId, string officeName, string userId, string userName) {
            _userId = userId;
            _userName = userName;
            _officeId = officeId;
            _officeName = officeName;

            InnerSubscribe(officeId, null, userId, MessageType.ChatMessage, null, this);
            InnerSubscribe(officeId, null, null, MessageType.ChatMessage, null, this);
            InnerSubscribe(officeId, null, null, MessageType.ChatUserUpdate, null, this);
            MessengerSetStatus(userId, userName, StatusTypes.Normal);

            return true;
        }

        public void MessengerLogoff() {
            // Sends a null name together with the stored user id.
            MessengerSetStatus(_userId, null, StatusTypes.Logoff);
        }

        public bool MessengerSetStatus(string userId, string userName, StatusTypes status) {

            // Stored so that `_connection_StateChanged` can announce it again after a reconnect.
            _currentStatus = status;

            // The update is a one-element user array tied to the logged-in office, sent on the
            // ChatUserUpdate channel.
            var users = new User[] {new User {
                Id = userId,
                Name = userName,
                Status = status,
                Offices = new Office[]{new Office{Id= _officeId} }
            }};
            Send(async h => await h.CallAsync(a => a.SendData(_officeId, MessageType.ChatUserUpdate.ToString(), users)));
            return true;
        }

        /// <summary>
        /// Only asks the server for a refresh. The real list arrives later through
        /// `ChatUserUpdateReceived`. The returned array holds just the local user, with status
        /// Normal.
        /// </summary>
        public User[] MessengerUserList() {
            Send(async h => await h.CallAsync(a => a.RefreshUsers()));

            var u = new User[1] { new User { Id = _userId, Name = _userName, Offices = new Office[] { new Office { Id = _officeId, Name = _officeName } }, Status = StatusTypes.Normal } };

            return u;
        }

        public bool RefreshData(int OFF_Id, int XXX_Id, int parentId, RefreshDataMessage.DataTypes dataType, bool delete) {
            Send(OFF_Id, MessageType.RefreshData, new RefreshDataMessage(OFF_Id, XXX_Id, parentId, dataType, delete));
            return true;
        }

        public bool Send(int OFF_Id, MessageType subscriptionId, ModelBase model) {
            return Send(OFF_Id, subscriptionId, new List<ModelBase>() { model });
        }

        public bool Send(int OFF_Id, MessageType subscriptionId, List<ModelBase> models) {

            // Converts the numeric office id into the office GUID string that the hub channels
            // use.
            var officeId = Cache.Offices.GetSingle(OFF_Id).OFF_Guid.ToString();
            // Local subscribers get the models directly on the thread pool, alongside the server
            // send, without waiting for the hub to echo them.
            _ = Task.Run(() => ReceiveData(officeId, subscriptionId, models));

            Send(async h => await h.CallAsync(a => a.SendData(officeId, subscriptionId.ToString(), models)));
            return true;
        }

        /// <summary>
        /// The hub call is wrapped in a closure and queued rather than made now. Queue order is the
        /// order calls reach the hub.
        /// </summary>
        private void Send(Func<IHubProxy<IRequests, IEvents>, Task> s) {

            _messageQueue.Enqueue(s);
            SendQueue().ConfigureAwait(false);
        }

        private async Task SendQueue() {
            // While not connected, nothing is sent. Queued calls wait until `Connect` or
            // `_connection_Reconnected` calls this again.
            if (_connection.State != ConnectionState.Connected) {
                return;
            }

            lock (_sendLock) {
                if (_sending) {
                    return;
                }

                _sending = true;
            }

            try {
                // Each call is peeked, awaited and only then dequeued. A call that throws stays at
                // the head of the queue, the drain stops and logs, and the next drain retries that
                // call first.
                while (_messageQueue.TryPeek(out var prepared)) {
                    await prepared(_hub);
                    _messageQueue.TryDequeue(out var prepareds);
                }
            } catch (Exception ex) {
                Util.LogError(ex);
            } finally {
                _sending = false;
            }
        }

        private bool InnerSubscribe(string officeId, string groupId, string userId, MessageType type, NewMessage newMessageDelegate, object referenceObject) {
            var s = new Subscription { OfficeId = officeId, GroupId = groupId, UserId = userId, SubscriptionType = type, NewMessageDelegate = newMessageDelegate, ReferenceObject = referenceObject };
            return InnerSubscribe(s);
        }

        private bool InnerSubscribe(Subscription s) {

            // Duplicates are detected with `List.Contains`, so the `Subscription` type's equality
            // decides what counts as the same subscription. A duplicate returns true without any
            // server call.
            if (_subscriptions.ContainsKey(s.ReferenceObject) && _subscriptions[s.ReferenceObject].Contains(s)) {
                System.Diagnostics.Trace.WriteLine("Subscription already exists: " + s.ToString());
                return true;
            }

            // The local record is added in a continuation of the server Subscribe call. That
            // continuation has no options, so it also runs when the call faulted. Until then, the
            // subscription exists only as a queued call.
            Send(async h => await h.CallAsync(a => a.Subscribe(s.OfficeId, s.GroupId, s.UserId, s.SubscriptionType.ToString())).ContinueWith((task) => {
                if (!_subscriptions.ContainsKey(s.ReferenceObject)) {
                    _subscriptions[s.ReferenceObject] = new List<Subscription>();
                }
                if (!_subscriptions[s.ReferenceObject].Contains(s)) {
                    _subscriptions[s.ReferenceObject].Add(s);
                }
            }).ConfigureAwait(false));
            return true;
        }

        public bool Subscribe(int OFF_Id, MessageType subscriptionId, NewMessage messageDelegate, object referenceObject) {
            // The numeric office id is resolved through `Cache.Offices`, as in `Send`, before
            // subscribing.
            var officeId = Cache.Offices.GetSingle(OFF_Id).OFF_Guid.ToString();

            return InnerSubscribe(officeId, null, null, subscriptionId, messageDelegate, referenceObject);
        }

        public bool Unsubscribe(object obj) {
            // The list is copied before the key is removed, so the server Unsubscribe calls can be
            // queued from the copy. The method returns true even when the owner had no
            // subscriptions.
            if (_subscriptions.TryGetValue(obj, out List<Subscription> val)) {
                var subscriptions = new List<Subscription>(val);

                _subscriptions.TryRemove(obj, out _);

                foreach (var s in subscriptions) {
                    Send(async h => await h.CallAsync(a => a.Unsubscribe(s.OfficeId, s.GroupId, s.UserId, s.SubscriptionType.ToString())));
                }
            }

            return true;
        }

        private void Resubscribe() {
            // A snapshot is taken and the dictionary cleared, so that `InnerSubscribe`'s duplicate
            // check does not skip anything. Every subscription is queued for the server again and
            // recorded once its call completes.
            var subs = new Dictionary<object,List<Subscription>>(_subscriptions);
            _subscriptions.Clear();
            foreach(List<Subscription> s in subs.Values) {
                foreach(Subscription sub in s) {
                    InnerSubscribe(sub);
                }
            }
        }

        public void StopKeepConnectionsAlive() {
        }

        /// <summary>
        /// Reads the live connection state. Property-change notifications for it come from
        /// `_connection_StateChanged`, `OnDisconnected` and `OnConnectionReestablished`.
        /// </summary>
        public bool IsConnected { get { return _connection.State == ConnectionState.Connected; } }
    }
}
