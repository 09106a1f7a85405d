namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// The kinds of message a client subscribes to at the message server. The SignalR client sends
    /// the name, the WCF client the number.
    /// </summary>
    public enum MessageType
    {
        RefreshData = 1,
        ChatMessage = 2,
        ChatUserUpdate = 3,
    }
}
