/*
 * Publishes action descriptions to event handlers through two shared ActionLog instances, Pricing
 * and AutoDispatch, because the private constructor allows no others. AddLogEntry stamps a
 * LogEntry with the local time and the calling thread's managed id, then raises LogEntryAdded
 * synchronously on that thread. Nothing is stored, so only handlers attached before the call see
 * the entry.
 */
using System;

namespace Quavozo.Utility
{
    public class ActionLog
    {
        public delegate void LogEntryAddedEventHandler(object sender, ActionLogEventArgs e);

        public event LogEntryAddedEventHandler LogEntryAdded;

        protected void OnLogEntryAdded(LogEntry entry)
        {
            // With no handlers attached, the event field is null and invoking it would throw.
            if (LogEntryAdded != null)
            {
                LogEntryAdded(this, new ActionLogEventArgs() { LogEntry=entry });
            }
        }


        public class ActionLogEventArgs : EventArgs
        {
            public LogEntry LogEntry { get; set; }
        }


        public class LogEntry
        {
            public String Action { get; set; }
            public DateTime LogTime { get; set; }
            public int ThreadId { get; set; }

            public LogEntry(String actionDescription)
            {
                Action = actionDescription;
                LogTime = DateTime.Now;
                ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }
        }

        private ActionLog() { }

        private static ActionLog __pricing;
        public static ActionLog Pricing
        {
            get
            {
                // Created on first access, and each property keeps its own instance, so Pricing
                // handlers never receive AutoDispatch entries.
                if (__pricing == null)
                {
                    __pricing = new ActionLog(); 
                }
                return __pricing;
            }
        }
        private static ActionLog __autoDispatch;
        public static ActionLog AutoDispatch
        {
            get
            {
                if (__autoDispatch == null)
                {
                    __autoDispatch = new ActionLog();
                }
                return __autoDispatch;
            }
        }
        

        
        public void AddLogEntry(String actionDescription)
        {
            OnLogEntryAdded(new LogEntry(actionDescription));
        }

    }

}
