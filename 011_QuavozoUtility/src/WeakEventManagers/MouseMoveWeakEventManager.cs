/*
 * Forwards MouseMove from a FrameworkElement to listeners held weakly by WPF's WeakEventManager. A
 * listener registers through AddListener, which passes it to the one manager from CurrentManager.
 * When a source gets its first listener, the base class calls StartListening, which attaches
 * OnSomeEvent, on the application dispatcher thread if the call comes from elsewhere. Each move
 * then reaches DeliverEvent until StopListening detaches the handler.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    public class MouseMoveWeakEventManager : WeakEventManager
    {
        private MouseMoveWeakEventManager()
        {
        }

        /// <summary>
        /// Both arguments must be non-null; the source is typed object here but must be a
        /// FrameworkElement by the time StartListening runs.
        /// </summary>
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

        /// <summary>
        /// After the null checks, removal is left to the base class, which calls StopListening once
        /// no listener remains for the source.
        /// </summary>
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

        private static MouseMoveWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(MouseMoveWeakEventManager);
                var manager = (MouseMoveWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new MouseMoveWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // When Application.Current is absent or the call is on its dispatcher thread, the
            // handler is attached in place; otherwise Invoke blocks the caller until the
            // dispatcher has attached it.
            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.MouseMove += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.MouseMove += OnSomeEvent;
        }

        protected override void StopListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.MouseMove -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.MouseMove -= OnSomeEvent;
        }

        /// <summary>
        /// Since OnSomeEvent is an instance method, the element's MouseMove holds the manager, not
        /// the listeners; DeliverEvent then forwards sender and MouseEventArgs to them.
        /// </summary>
        private void OnSomeEvent(object sender, MouseEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
