/*
 * Forwards RadGridView.ColumnWidthChanged to IWeakEventListener objects through WPF's
 * WeakEventManager, so the grid holds only weak links to its subscribers. AddListener and
 * RemoveListener validate their arguments and pass them to the shared instance returned by
 * CurrentManager. The base class calls StartListening when a grid gains its first listener and
 * StopListening when the last one leaves. OnSomeEvent is the handler those methods attach, and it
 * forwards every event to DeliverEvent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Quavozo.Utility;

namespace Quavozo.Utility.WeakEventManagers
{
    public class ColumnWidthChangedWeakEventManager : WeakEventManager
    {
        private ColumnWidthChangedWeakEventManager()
        {
        }

        new public static void AddListener(object source, IWeakEventListener listener)
        {
            // A null source or listener throws ArgumentNullException naming that argument, so
            // neither reaches the base class.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }
            ColumnWidthChangedWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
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
            ColumnWidthChangedWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        static private ColumnWidthChangedWeakEventManager CurrentManager
        {
            get
            {
                // The manager is created lazily and registered under its type, so all callers work
                // with one instance and its listener lists.
                Type managerType = typeof(ColumnWidthChangedWeakEventManager);
                ColumnWidthChangedWeakEventManager manager = (ColumnWidthChangedWeakEventManager)GetCurrentManager(managerType);
                if (manager == null)
                {
                    manager = new ColumnWidthChangedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }
                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // The cast throws InvalidCastException if a source other than a RadGridView was
            // registered.
            RadGridView typedSource = (RadGridView)source;
            // Attaching happens on the dispatcher thread. A call from another thread is marshalled
            // with Dispatcher.Invoke at DataBind priority and waits for completion, and any
            // exception there goes to Util.LogError instead of the caller.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.ColumnWidthChanged += new EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.ColumnWidthChanged += new EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.OnSomeEvent);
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
            RadGridView typedSource = (RadGridView)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                // A new delegate removes the one added earlier, because delegates compare equal by
                // target and method.
                typedSource.ColumnWidthChanged -= new EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.ColumnWidthChanged -= new EventHandler<Telerik.Windows.Controls.ColumnWidthChangedEventArgs>(this.OnSomeEvent);
                        }
                        catch (Exception ex)
                        {
                            Quavozo.Utility.Util.LogError(ex);
                        }
                    }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        private void OnSomeEvent(object sender, Telerik.Windows.Controls.ColumnWidthChangedEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
