/*
 * Lets IWeakEventListener objects receive the KeyUp event of a FrameworkElement without the
 * element keeping them alive, using WPF's WeakEventManager. Listeners are added and removed
 * through static methods that share the manager from CurrentManager. The base class calls
 * StartListening and StopListening, which attach or detach one handler per source, and that
 * handler passes KeyEventArgs to DeliverEvent.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    public class KeyUpWeakEventManager : WeakEventManager
    {
        private KeyUpWeakEventManager()
        {
        }

        /// <summary>
        /// Rejects a null source or listener with ArgumentNullException; the first listener added
        /// for a source makes the base class call StartListening for it.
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
        /// SetCurrentManager stores the new instance for this type, so the lookup finds it on later
        /// calls instead of creating another.
        /// </summary>
        private static KeyUpWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(KeyUpWeakEventManager);
                var manager = (KeyUpWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new KeyUpWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // The dispatcher thread, or no Application at all, takes the direct branch; any other
            // thread blocks in Invoke until the handler is attached.
            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.KeyUp += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.KeyUp += OnSomeEvent;
        }

        /// <summary>
        /// Detaches the handler added by StartListening; the cast fails if the source is not a
        /// FrameworkElement.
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
                        typedSource.KeyUp -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.KeyUp -= OnSomeEvent;
        }

        private void OnSomeEvent(object sender, KeyEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
