/*
 * Event data holding a set of message-server users, filled by the constructor.
 */
using System;
using Quavozo.K2.Common.MessageService;

namespace Quavozo.K2.Common.MessageClient
{
    public class ChatUserEventArgs : EventArgs
    {
        public User[] Users { get; set; }

        public ChatUserEventArgs(User[] users)
        {
            Users = users;
        }
    }
}
