/*
 * Lets listeners subscribe to the Elapsed event of a System.Timers.Timer through weak references,
 * so a running timer does not keep them reachable. The static AddListener and RemoveListener
 * validate their arguments and register with one manager obtained from CurrentManager. The
 * WeakEventManager base attaches through StartListening when a timer gets its first listener and
 * detaches through StopListening when the last one is removed.
 */
using System;
using System.Timers;
using System.Windows;

namespace Quavozo.Utility.WeakEventManagers
{
    public class ElapsedWeakEventManager : WeakEventManager
    {
        private ElapsedWeakEventManager() { }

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
        /// Created lazily and registered with SetCurrentManager, so GetCurrentManager returns this
        /// same instance afterwards.
        /// </summary>
        private static ElapsedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(ElapsedWeakEventManager);
                ElapsedWeakEventManager manager =
                    (ElapsedWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new ElapsedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // Any source that is not a System.Timers.Timer makes this cast throw.
            Timer typedSource = (Timer)source;
            // Only the subscription itself is moved to the dispatcher when called from another
            // thread. Invoke waits for it, and failures inside are logged rather than thrown.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Elapsed += OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Elapsed += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            Timer typedSource = (Timer)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Elapsed -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Elapsed -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so listeners are called on that thread and are not marshalled to the dispatcher.
        /// </summary>
        private void OnSomeEvent(object sender, ElapsedEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
