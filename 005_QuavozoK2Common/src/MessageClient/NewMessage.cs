using System.Collections.Generic;
using Quavozo.K2.Model;

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// Receives the models of a message that a subscription matched.
    /// </summary>
    public delegate void NewMessage(List<ModelBase> models);
}
