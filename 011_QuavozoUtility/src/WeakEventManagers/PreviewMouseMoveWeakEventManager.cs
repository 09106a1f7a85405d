/*
 * Routes PreviewMouseMove from a FrameworkElement to IWeakEventListener objects through WPF's
 * WeakEventManager, so subscribing does not keep the listeners reachable from the element. Calls
 * flow from the static AddListener and RemoveListener to the manager from CurrentManager. From
 * there they go through the base class into StartListening and StopListening, which attach or
 * detach OnSomeEvent. Every raised event then goes to DeliverEvent.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    public class PreviewMouseMoveWeakEventManager : WeakEventManager
    {
        private PreviewMouseMoveWeakEventManager()
        {
        }

        /// <summary>
        /// Only null checks happen here; a source that is not a FrameworkElement surfaces later as
        /// an InvalidCastException in StartListening.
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
        /// Returns the instance the base class stores for this type, so every add and remove call
        /// reaches one instance.
        /// </summary>
        private static PreviewMouseMoveWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PreviewMouseMoveWeakEventManager);
                var manager = (PreviewMouseMoveWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new PreviewMouseMoveWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // Marshalling happens only when an Application exists and the call is off its
            // dispatcher thread; otherwise the handler is attached in place.
            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.PreviewMouseMove += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.PreviewMouseMove += OnSomeEvent;
        }

        /// <summary>
        /// Detaches the same instance method that StartListening attached, under the same thread
        /// test.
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
                        typedSource.PreviewMouseMove -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.PreviewMouseMove -= OnSomeEvent;
        }

        /// <summary>
        /// Passes sender and MouseEventArgs to DeliverEvent, which calls ReceiveWeakEvent on each
        /// listener registered for that sender.
        /// </summary>
        private void OnSomeEvent(object sender, MouseEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
