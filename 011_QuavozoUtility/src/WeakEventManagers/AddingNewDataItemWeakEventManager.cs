/*
 * Forwards RadGridView.AddingNewDataItem to IWeakEventListener objects through WPF's
 * WeakEventManager, so the grid does not keep its subscribers alive. AddListener and
 * RemoveListener check their arguments and hand them to the single instance from CurrentManager.
 * The base class calls StartListening when a grid gets its first listener and StopListening after
 * the last is removed. Those two methods attach or detach OnSomeEvent, and OnSomeEvent passes each
 * event to DeliverEvent for the listeners of that sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Quavozo.Utility;

namespace Quavozo.Utility.WeakEventManagers
{
    public class AddingNewDataItemWeakEventManager : WeakEventManager
    {
        private AddingNewDataItemWeakEventManager()
        {
        }

        new public static void AddListener(object source, IWeakEventListener listener)
        {
            // Null source or listener throws ArgumentNullException here, so bad input is reported
            // under the argument's own name.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }
            AddingNewDataItemWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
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
            AddingNewDataItemWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        static private AddingNewDataItemWeakEventManager CurrentManager
        {
            get
            {
                // GetCurrentManager returns null until the first call, which creates the instance
                // and registers it, so every later call gets that same object.
                Type managerType = typeof(AddingNewDataItemWeakEventManager);
                AddingNewDataItemWeakEventManager manager = (AddingNewDataItemWeakEventManager)GetCurrentManager(managerType);
                if (manager == null)
                {
                    manager = new AddingNewDataItemWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }
                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // Any source other than a RadGridView makes this cast throw InvalidCastException.
            RadGridView typedSource = (RadGridView)source;
            // The handler is attached on the dispatcher thread. When the call arrives from another
            // thread, Invoke waits for the attach to finish at DataBind priority, and a failure
            // inside it is only logged through Util.LogError. Without an Application the attach
            // runs on the calling thread.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.AddingNewDataItem += new EventHandler<Telerik.Windows.Controls.GridView.GridViewAddingNewEventArgs>(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.AddingNewDataItem += new EventHandler<Telerik.Windows.Controls.GridView.GridViewAddingNewEventArgs>(this.OnSomeEvent);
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
                // Removing with a newly built delegate works because delegate equality compares
                // target and method, not the instance.
                typedSource.AddingNewDataItem -= new EventHandler<Telerik.Windows.Controls.GridView.GridViewAddingNewEventArgs>(this.OnSomeEvent);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.AddingNewDataItem -= new EventHandler<Telerik.Windows.Controls.GridView.GridViewAddingNewEventArgs>(this.OnSomeEvent);
                        }
                        catch (Exception ex)
                        {
                            Quavozo.Utility.Util.LogError(ex);
                        }
                    }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        private void OnSomeEvent(object sender, Telerik.Windows.Controls.GridView.GridViewAddingNewEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
