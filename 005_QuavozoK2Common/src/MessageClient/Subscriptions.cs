using System.Collections.Generic;
using Quavozo.K2.Common.MessageService;

namespace Quavozo.K2.Common.MessageClient
{
    /// <summary>
    /// The WCF client's subscriptions. The server knows only office and message type, so Add
    /// gives back a subscription only when it is the first for its office and type, and Remove
    /// gives back those whose office and type nobody holds any more.
    /// </summary>
    public class Subscriptions
    {
        private readonly object _lock = new object();

        public List<Subscription> Data { get; } = new List<Subscription>();

        public List<Subscription> Add(int OFF_Id, MessageType subscriptionId, NewMessage messageDelegate, object referenceObject)
        {
            lock (_lock)
            {
                List<Subscription> toServer = new List<Subscription>();
                Subscription s = new Subscription { OFF_Id = OFF_Id, SubscriptionId = subscriptionId, MessageDelegate = messageDelegate, ReferenceObject = referenceObject };
                if (!Data.Exists(d => d.Same(OFF_Id, subscriptionId)))
                {
                    toServer.Add(s);
                }
                Data.Add(s);
                return toServer;
            }
        }

        /// <summary>
        /// Zero and null arguments match anything.
        /// </summary>
        public List<Subscription> Remove(int OFF_Id, MessageType subscriptionId, NewMessage messageDelegate, object referenceObject)
        {
            lock (_lock)
            {
                List<Subscription> removed = Data.FindAll(d =>
                    (OFF_Id == 0 || d.OFF_Id == OFF_Id) &&
                    (subscriptionId == 0 || d.SubscriptionId == subscriptionId) &&
                    (messageDelegate == null || d.MessageDelegate == messageDelegate) &&
                    (referenceObject == null || d.ReferenceObject == referenceObject));
                removed.ForEach(d => Data.Remove(d));
                List<Subscription> toServer = new List<Subscription>();
                foreach (Subscription r in removed)
                {
                    if (!Data.Exists(d => d.Same(r.OFF_Id, r.SubscriptionId)) && !toServer.Exists(t => t.Same(r.OFF_Id, r.SubscriptionId)))
                    {
                        toServer.Add(r);
                    }
                }
                return toServer;
            }
        }
    }
}
