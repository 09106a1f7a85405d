/*
 * Relays an ActionLog's LogEntryAdded event to IWeakEventListener objects through WPF's weak event
 * pattern, so the manager holds each listener only weakly. Callers use the static AddListener and
 * RemoveListener, which reach one shared instance through CurrentManager. The base class then
 * calls StartListening when a source gets its first listener and StopListening when it loses its
 * last. Each raised event enters OnSomeEvent and goes to DeliverEvent, which passes it to the
 * listeners registered for that sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Quavozo.Utility;

namespace Quavozo.Utility.WeakEventManagers
{
    public class ActionLogEntryAddedWeakEventManager : WeakEventManager
    {
        private ActionLogEntryAddedWeakEventManager()
        {
        }

        new public static void AddListener(object source, IWeakEventListener listener)
        {
            // A null argument fails here with an ArgumentNullException that names it, before the
            // base class is reached.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }
            ActionLogEntryAddedWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
        }

        new public static void RemoveListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }
            ActionLogEntryAddedWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        static private ActionLogEntryAddedWeakEventManager CurrentManager
        {
            get
            {
                // The instance is created on first use and stored with SetCurrentManager under its
                // own type, so later calls share it and its listener lists.
                Type managerType = typeof(ActionLogEntryAddedWeakEventManager);
                ActionLogEntryAddedWeakEventManager manager = (ActionLogEntryAddedWeakEventManager)GetCurrentManager(managerType);
                if (manager == null)
                {
                    manager = new ActionLogEntryAddedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }
                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // The cast throws InvalidCastException if AddListener was given a source that is not
            // an ActionLog.
            ActionLog typedSource = (ActionLog)source;
            // With no Application, or on its dispatcher thread, the handler is attached directly.
            // Otherwise Dispatcher.Invoke blocks the caller until the attach has run at DataBind
            // priority, and an exception there is passed to Util.LogError and not rethrown.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.LogEntryAdded += new ActionLog.LogEntryAddedEventHandler(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.LogEntryAdded += new ActionLog.LogEntryAddedEventHandler(this.OnSomeEvent);
                        }
                        catch (Exception ex)
                        {
                            Quavozo.Utility.Util.LogError(ex);
                        }
                    }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            ActionLog typedSource = (ActionLog)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                // A new delegate still removes the earlier one, because delegates with the same
                // target and method compare equal.
                typedSource.LogEntryAdded -= new ActionLog.LogEntryAddedEventHandler(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.LogEntryAdded -= new ActionLog.LogEntryAddedEventHandler(this.OnSomeEvent);
                        }
                        catch (Exception ex)
                        {
                            Quavozo.Utility.Util.LogError(ex);
                        }
                    }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        private void OnSomeEvent(object sender, ActionLog.ActionLogEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
