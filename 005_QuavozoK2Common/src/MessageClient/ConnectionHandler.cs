namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// Opens the client's connection to the message server: SignalR, or the older WCF service.
    /// </summary>
    public class ConnectionHandler
    {
        public IServiceWrapper GetConnection(string server, int port, bool useSignalR)
        {
            if (useSignalR)
            {
                return new SignalRWrapper(server, port);
            }
            return new WebServiceWrapper(server, port);
        }
    }
}
