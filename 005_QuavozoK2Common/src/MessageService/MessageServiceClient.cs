/*
 * Declares the message server's duplex WCF contract and a client proxy for it. Requests go out
 * through IMessageService, and the server calls the client back through IMessageServiceCallback.
 * That is why the proxy derives from DuplexClientBase and needs an InstanceContext holding the
 * object that implements the callbacks. Each proxy method passes its arguments straight to the
 * channel and returns what the channel returns. Channel exceptions therefore reach the caller
 * unchanged.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Quavozo.K2.Common.MessageService
{
    /// <summary>
    /// The WCF message server's contract (net.tcp, duplex).
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IMessageServiceCallback))]
    public interface IMessageService
    {
        [OperationContract] void RegisterClient(string machineName, string programName, string clientId);
        [OperationContract] bool Ping(User user);
        [OperationContract] void Logon(User user);
        [OperationContract] void UpdateStatus(User user);
        [OperationContract] User[] GetUsers();
        [OperationContract] string GetTraceData();
        /// <summary>
        /// Only OfficeId and Id of each Subscription are data members, so the delegate and
        /// reference object never leave the client.
        /// </summary>
        [OperationContract] void Subscribe(Subscription[] subscriptions);
        [OperationContract] void Unsubscribe(Subscription[] subscriptions);
        [OperationContract] void SendDataMessages(DataMessage[] messages);
        [OperationContract] void SendChatMessage(ChatMessage message);
    }

    /// <summary>
    /// What the message server calls back on a client.
    /// </summary>
    public interface IMessageServiceCallback
    {
        /// <summary>
        /// One-way calls let the server send without waiting for the client to return.
        /// </summary>
        [OperationContract(IsOneWay = true)] void NewDataMessage(DataMessage message);
        [OperationContract(IsOneWay = true)] void NewChatMessage(ChatMessage message);
        [OperationContract(IsOneWay = true)] void NewUserList(User[] users);
    }

    public class MessageServiceClient : DuplexClientBase<IMessageService>, IMessageService
    {
        /// <summary>
        /// The callback instance must wrap the object whose IMessageServiceCallback methods should
        /// run when the server calls back.
        /// </summary>
        public MessageServiceClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public void RegisterClient(string machineName, string programName, string clientId) { Channel.RegisterClient(machineName, programName, clientId); }
        public bool Ping(User user) { return Channel.Ping(user); }
        public void Logon(User user) { Channel.Logon(user); }
        public void UpdateStatus(User user) { Channel.UpdateStatus(user); }
        public User[] GetUsers() { return Channel.GetUsers(); }
        public string GetTraceData() { return Channel.GetTraceData(); }
        public void Subscribe(Subscription[] subscriptions) { Channel.Subscribe(subscriptions); }
        public void Unsubscribe(Subscription[] subscriptions) { Channel.Unsubscribe(subscriptions); }
        public void SendDataMessages(DataMessage[] messages) { Channel.SendDataMessages(messages); }
        public void SendChatMessage(ChatMessage message) { Channel.SendChatMessage(message); }
    }
}
