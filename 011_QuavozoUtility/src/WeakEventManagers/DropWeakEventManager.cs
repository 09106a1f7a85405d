/*
 * Delivers the Drop event of a FrameworkElement to weakly held IWeakEventListener objects: the
 * element's Drop handler points at one manager instance, and the WeakEventManager base routes each
 * event to the listeners registered for that element. The static AddListener and RemoveListener go
 * through CurrentManager, and the base class decides when StartListening and StopListening attach
 * or detach the handler.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    public class DropWeakEventManager : WeakEventManager
    {
        /// <summary>
        /// Private, so the only instance is the one CurrentManager creates and registers.
        /// </summary>
        private DropWeakEventManager()
        {
        }

        public static void AddListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }

            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }

            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private static DropWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(DropWeakEventManager);
                var manager = (DropWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new DropWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                // Invoke runs the attach synchronously at DataBind priority on the application
                // dispatcher; an exception inside is passed to Util.LogError and not rethrown,
                // while the direct path lets it reach the caller.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.Drop += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.Drop += OnSomeEvent;
        }

        /// <summary>
        /// Removes the same OnSomeEvent handler that StartListening added, under the same thread
        /// test, so attach and detach both go through the application dispatcher when one exists.
        /// </summary>
        protected override void StopListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.Drop -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.Drop -= OnSomeEvent;
        }

        /// <summary>
        /// Passes sender and DragEventArgs unchanged to DeliverEvent, which calls each listener
        /// registered for that sender.
        /// </summary>
        private void OnSomeEvent(object sender, DragEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
