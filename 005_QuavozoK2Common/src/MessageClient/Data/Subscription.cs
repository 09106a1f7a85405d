namespace Quavozo.K2.Common.MessageClient.Data
{
    /// <summary>
    /// One subscription at the SignalR message hub, kept to deliver what arrives for it and to
    /// subscribe again after a reconnect.
    /// </summary>
    public class Subscription
    {
        public string OfficeId { get; set; }
        public string GroupId { get; set; }
        public string UserId { get; set; }
        public MessageType SubscriptionType { get; set; }
        public NewMessage NewMessageDelegate { get; set; }
        public object ReferenceObject { get; set; }

        public override string ToString()
        {
            return OfficeId + "/" + GroupId + "/" + UserId + "/" + SubscriptionType;
        }
    }
}
