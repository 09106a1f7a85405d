using System.Runtime.Serialization;

namespace Quavozo.K2.Common.MessageService
{
    // The data that the client and the message server exchange. The SignalR hub sends them as
    // JSON, the WCF service as data contracts.

    public enum StatusTypes
    {
        Normal = 0,
        Away = 1,
        Busy = 2,
        Logoff = 3,
    }

    [DataContract]
    public class Office
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract]
    public class Group
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
    }

    [DataContract]
    public class User
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public StatusTypes Status { get; set; }
        [DataMember] public Office[] Offices { get; set; }
    }

    [DataContract]
    public class ChatMessage
    {
        [DataMember] public User Sender { get; set; }
        [DataMember] public User ReceiverUser { get; set; }
        [DataMember] public Office ReceiverOffice { get; set; }
        [DataMember] public Group ReceiverGroup { get; set; }
        [DataMember] public string Message { get; set; }
    }

    /// <summary>
    /// Models sent to the subscribers of one office and message type; Data holds them
    /// serialized.
    /// </summary>
    [DataContract]
    public class DataMessage
    {
        [DataMember] public int SequenceNumber { get; set; }
        [DataMember] public int OfficeId { get; set; }
        [DataMember] public int SubscriptionId { get; set; }
        [DataMember] public object Data { get; set; }
    }

    /// <summary>
    /// A subscription of the WCF client. The server is told office and message type (OfficeId,
    /// Id); the client keeps who gets the messages.
    /// </summary>
    [DataContract]
    public class Subscription
    {
        [DataMember] public int OfficeId { get; set; }
        [DataMember] public int Id { get; set; }

        public int OFF_Id { get; set; }
        public MessageClient.MessageType SubscriptionId { get; set; }
        public MessageClient.NewMessage MessageDelegate { get; set; }
        public object ReferenceObject { get; set; }

        public bool Same(int OFF_Id, MessageClient.MessageType subscriptionId)
        {
            return this.OFF_Id == OFF_Id && SubscriptionId == subscriptionId;
        }
    }
}
