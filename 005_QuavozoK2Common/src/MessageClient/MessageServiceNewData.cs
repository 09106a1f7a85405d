using Quavozo.K2.Common.MessageService;

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// Receives the WCF message server's callbacks and hands them to the client's wrapper.
    /// </summary>
    public class MessageServiceNewData : IMessageServiceCallback
    {
        private readonly WebServiceWrapper _wrapper;

        public MessageServiceNewData(WebServiceWrapper wrapper)
        {
            _wrapper = wrapper;
        }

        public void NewDataMessage(DataMessage message) { _wrapper.HandleIncomingMessage(message); }
        public void NewChatMessage(ChatMessage message) { _wrapper.OnChatMessageReceived(message); }
        public void NewUserList(User[] users) { _wrapper.OnChatUserUpdateReceived(users); }
    }
}
