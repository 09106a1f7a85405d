/*
 * Carries one ChatMessage to event handlers as the payload of a standard EventArgs event.
 */
using Quavozo.K2.Common.MessageService;
using System;
using System.Timers;
using System.Security.Principal;

namespace Quavozo.K2.Common.MessageClient
{
    public class ChatMessageEventArgs : EventArgs  
    {
        public ChatMessage Message { get; set; }

        /// <summary>
        /// Stores the given message as is, without a null check.
        /// </summary>
        public ChatMessageEventArgs(ChatMessage message)
        {
            Message = message;
        }
    }
}
