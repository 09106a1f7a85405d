/*
 * Gives listeners weak access to the Pasted event of a RadGridView. AddListener and RemoveListener
 * check for null and register through the manager instance from CurrentManager. StartListening
 * attaches OnSomeEvent when a grid gets its first listener, StopListening detaches it after the
 * last, and OnSomeEvent hands each event to DeliverEvent.
 */
using System;
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace Quavozo.Utility.WeakEventManagers
{
    public class PastedWeakEventManager
        : WeakEventManager
    {
        private PastedWeakEventManager()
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
        /// A lazily created single instance for this type, made only when GetCurrentManager finds
        /// none registered.
        /// </summary>
        private static PastedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PastedWeakEventManager);
                PastedWeakEventManager manager =
                    (PastedWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new PastedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            // The direct branch covers calls with no WPF Application or calls on the dispatcher
            // thread. Any other thread waits on Dispatcher.Invoke while the dispatcher attaches
            // the handler at DataBind priority.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Pasted += OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Pasted += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            // Detaching follows the same thread rule as attaching, so when an Application exists
            // the handler is removed on the application dispatcher.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Pasted -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Pasted -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Handles the event with RadRoutedEventArgs and forwards sender and args unchanged to the
        /// listeners registered for that grid.
        /// </summary>
        private void OnSomeEvent(object sender, RadRoutedEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
