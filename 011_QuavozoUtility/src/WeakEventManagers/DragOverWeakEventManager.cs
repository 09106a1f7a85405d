/*
 * Forwards the DragOver event of a FrameworkElement to IWeakEventListener objects through WPF's
 * WeakEventManager, so the element references one shared manager rather than each listener.
 * AddListener and RemoveListener check their arguments and pass them to the single instance from
 * CurrentManager. The base class calls StartListening when a source gains its first listener and
 * StopListening when it loses its last. Each raised DragOver then goes to DeliverEvent.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    public class DragOverWeakEventManager : WeakEventManager
    {
        private DragOverWeakEventManager()
        {
        }

        /// <summary>
        /// A null source or listener throws ArgumentNullException; a source that is not a
        /// FrameworkElement passes here but fails the cast in StartListening.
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
        /// Every caller gets the instance stored in the base class for this type; the null branch
        /// below runs only while none is stored yet.
        /// </summary>
        private static DragOverWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(DragOverWeakEventManager);
                var manager = (DragOverWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new DragOverWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // Without an Application the null-conditional gives null, and null == false is false,
            // so the handler is attached directly on the calling thread; only a call made off the
            // dispatcher thread is marshalled.
            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.DragOver += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.DragOver += OnSomeEvent;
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
                        typedSource.DragOver -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.DragOver -= OnSomeEvent;
        }

        private void OnSomeEvent(object sender, DragEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
