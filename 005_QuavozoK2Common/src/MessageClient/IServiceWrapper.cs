using Quavozo.K2.Model;

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// A connection to the message server (SignalR or WCF), as the client's shared code uses it.
    /// </summary>
    public interface IServiceWrapper
    {
        bool Subscribe(int OFF_Id, MessageType subscriptionId, NewMessage messageDelegate, object referenceObject);
        bool Unsubscribe(object obj);
        bool Send(int OFF_Id, MessageType subscriptionId, ModelBase model);
        bool RefreshData(int OFF_Id, int XXX_Id, int parentId, RefreshDataMessage.DataTypes dataType, bool delete);
        void StopKeepConnectionsAlive();
        void Disconnect(bool disconnect);
        bool IsConnected { get; }
    }
}
