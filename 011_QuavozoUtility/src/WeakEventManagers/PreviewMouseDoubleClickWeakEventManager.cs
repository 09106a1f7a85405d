/*
 * Relays PreviewMouseDoubleClick from a WPF Control to listeners held by weak reference, so the
 * control cannot keep them alive. The public static AddListener and RemoveListener validate their
 * arguments and register with the manager from CurrentManager. The base class then calls
 * StartListening on a control's first listener and StopListening after its last, and OnSomeEvent
 * forwards every event through DeliverEvent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Quavozo.Utility.WeakEventManagers
{
    public class PreviewMouseDoubleClickWeakEventManager
        : WeakEventManager
    {
        private PreviewMouseDoubleClickWeakEventManager()
        {
        }

        public static void AddListener(object source,
                                        IWeakEventListener listener)
        {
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
        /// Returns the type's one registered instance, making and registering it on first access.
        /// </summary>
        private static PreviewMouseDoubleClickWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PreviewMouseDoubleClickWeakEventManager);
                PreviewMouseDoubleClickWeakEventManager manager =
                    (PreviewMouseDoubleClickWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new PreviewMouseDoubleClickWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // The source must be a System.Windows.Controls.Control, the type that declares
            // PreviewMouseDoubleClick; anything else fails the cast.
            Control typedSource = (Control)source;
            // The handler is attached directly when no Application exists or when on the
            // dispatcher thread. Otherwise Invoke runs the attach there at DataBind priority and
            // blocks the caller until it finishes.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewMouseDoubleClick += OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.PreviewMouseDoubleClick += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            Control typedSource = (Control)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewMouseDoubleClick -= OnSomeEvent;
            }
            else
            {
                // Errors while detaching on the dispatcher are logged and not rethrown to the
                // caller.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.PreviewMouseDoubleClick -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Takes MouseEventArgs, which the event's MouseButtonEventHandler allows through
        /// contravariance. Listeners still get the MouseButtonEventArgs object at run time.
        /// </summary>
        private void OnSomeEvent(object sender, MouseEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
