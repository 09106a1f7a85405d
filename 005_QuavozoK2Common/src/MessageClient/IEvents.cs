using Quavozo.K2.Common.MessageService;

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// The calls the message server's hub makes on a client.
    /// </summary>
    public interface IEvents
    {
        void RefreshCurrentUserList(User[] users);
        void ReceiveData(int sequenceId, string officeId, string subscriptionId, object data);
    }
}
