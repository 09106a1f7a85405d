namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// The calls a client makes on the message server's hub.
    /// </summary>
    public interface IRequests
    {
        void Subscribe(string officeId, string groupId, string userId, string subscriptionType);
        void Unsubscribe(string officeId, string groupId, string userId, string subscriptionType);
        void Acknowledge(int sequenceId);
        void SendData(string officeId, string subscriptionType, object data);
        void RefreshUsers();
    }
}
