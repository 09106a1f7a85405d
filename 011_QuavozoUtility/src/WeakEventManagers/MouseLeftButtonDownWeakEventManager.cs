/*
 * Weakly relays MouseLeftButtonDown from any FrameworkElement to registered listeners, so the
 * element does not extend their lifetime. Registration runs through AddListener and RemoveListener
 * into the shared instance from CurrentManager. The WeakEventManager base decides when
 * StartListening and StopListening attach or detach OnSomeEvent on a given element.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Quavozo.Utility.WeakEventManagers
{
    public class MouseLeftButtonDownWeakEventManager
        : WeakEventManager
    {
        private MouseLeftButtonDownWeakEventManager()
        {
        }

        public static void AddListener(object source,
                                        IWeakEventListener listener)
        {
            // A null source or listener fails with ArgumentNullException before the shared manager
            // is touched.
            if (source == null) throw new ArgumentNullException("source");
            if (listener == null) throw new ArgumentNullException("listener");

            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(object source,
                                           IWeakEventListener listener)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (listener == null) throw new ArgumentNullException("listener");

            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Returns the single instance for this manager type, creating it and registering it with
        /// SetCurrentManager when none is registered yet.
        /// </summary>
        private static MouseLeftButtonDownWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(MouseLeftButtonDownWeakEventManager);
                MouseLeftButtonDownWeakEventManager manager =
                    (MouseLeftButtonDownWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new MouseLeftButtonDownWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            FrameworkElement typedSource = (FrameworkElement)source;
            // A null Application.Current means no WPF application object exists, so there is no
            // dispatcher to marshal to and the handler is attached on the calling thread.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.MouseLeftButtonDown += OnSomeEvent;
            }
            else
            {
                // Invoke blocks the calling thread until the dispatcher has run this at DataBind
                // priority. An exception here is logged and swallowed.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.MouseLeftButtonDown += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            FrameworkElement typedSource = (FrameworkElement)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.MouseLeftButtonDown -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.MouseLeftButtonDown -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Accepts MouseEventArgs, which the MouseLeftButtonDown delegate allows through
        /// contravariance. The object passed on at run time is still the event's
        /// MouseButtonEventArgs.
        /// </summary>
        private void OnSomeEvent(object sender, MouseEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
