/*
 * Passes the Loaded routed event of a FrameworkElement to IWeakEventListener objects through WPF's
 * WeakEventManager, so the element keeps the shared manager alive rather than the listeners. The
 * static methods reach the single instance from CurrentManager. The base class calls
 * StartListening and StopListening to attach or detach OnSomeEvent on each source.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    public class LoadedWeakEventManager : WeakEventManager
    {
        private LoadedWeakEventManager()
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

        /// <summary>
        /// Each call casts the stored manager back to this type; because only this getter registers
        /// one, the cast holds.
        /// </summary>
        private static LoadedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(LoadedWeakEventManager);
                var manager = (LoadedWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new LoadedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // Thread access is tested against the element's own Dispatcher rather than the
            // application's, so an element created on another UI thread is subscribed on its own
            // thread; with no Application the handler is attached directly.
            if (Application.Current != null && !typedSource.Dispatcher.CheckAccess())
            {
                // Invoke waits for the attach at DataBind priority; an exception inside is passed
                // to Util.LogError and not rethrown.
                typedSource.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.Loaded += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.Loaded += OnSomeEvent;
        }

        protected override void StopListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // Uses the same test as StartListening, so whenever an Application exists, detaching
            // runs on the thread that owns the element.
            if (Application.Current != null && !typedSource.Dispatcher.CheckAccess())
            {
                typedSource.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.Loaded -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.Loaded -= OnSomeEvent;
        }

        private void OnSomeEvent(object sender, RoutedEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
