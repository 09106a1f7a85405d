/*
 * Delivers PreviewKeyDown from a FrameworkElement to weakly referenced IWeakEventListener objects
 * via WPF's WeakEventManager. The static AddListener and RemoveListener validate input and call
 * the shared instance from CurrentManager. The base class then calls StartListening or
 * StopListening, which subscribe or unsubscribe OnSomeEvent, on the application dispatcher thread
 * when called from another thread.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows.Input;
    using System.Windows;
    using System.Windows.Threading;

    public class PreviewKeyDownWeakEventManager : WeakEventManager
    {
        /// <summary>
        /// Kept private so that CurrentManager is the only place an instance is made and
        /// registered.
        /// </summary>
        private PreviewKeyDownWeakEventManager()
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

        /// <summary>
        /// ArgumentNullException for a null source or listener is thrown before the shared manager
        /// is fetched.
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

        private static PreviewKeyDownWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PreviewKeyDownWeakEventManager);
                var manager = (PreviewKeyDownWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new PreviewKeyDownWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // With no Application the comparison is null == false, which is false, so the direct
            // branch runs on whatever thread made the call.
            if (Application.Current?.Dispatcher.CheckAccess() == false)
            {
                // The lambda runs at DataBind priority and Invoke returns only after it finishes;
                // a failure is passed to Util.LogError and not rethrown.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        typedSource.PreviewKeyDown += OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.PreviewKeyDown += OnSomeEvent;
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
                        typedSource.PreviewKeyDown -= OnSomeEvent;
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind, null);
            }
            else typedSource.PreviewKeyDown -= OnSomeEvent;
        }

        /// <summary>
        /// Forwards the KeyEventArgs object unchanged, so a listener sees, and can change, the same
        /// event args the element raised.
        /// </summary>
        private void OnSomeEvent(object sender, KeyEventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
