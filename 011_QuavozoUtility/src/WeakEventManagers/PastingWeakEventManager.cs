/*
 * Forwards the Pasting event of a RadGridView to weakly referenced listeners, so subscribing does
 * not tie their lifetime to the grid. Static AddListener and RemoveListener use the shared
 * instance from CurrentManager. The WeakEventManager base calls StartListening and StopListening
 * to hook or unhook OnSomeEvent per grid as listeners come and go.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace Quavozo.Utility.WeakEventManagers
{
    public class PastingWeakEventManager
        : WeakEventManager
    {
        private PastingWeakEventManager()
        {
        }

        public static void AddListener(object source,
                                        IWeakEventListener listener)
        {
            // The argument checks raise ArgumentNullException naming the null parameter.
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
        /// Only one instance is kept for this type: the first read creates and registers it, and
        /// later reads get it back from GetCurrentManager.
        /// </summary>
        private static PastingWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PastingWeakEventManager);
                PastingWeakEventManager manager =
                    (PastingWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new PastingWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            // The handler is hooked on the calling thread if there is no Application or if this is
            // the dispatcher thread. Otherwise Invoke runs the hook on the dispatcher and blocks
            // until it is done.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Pasting += OnSomeEvent;
            }
            else
            {
                // An exception from the marshalled hook is logged, not rethrown.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Pasting += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.Pasting -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.Pasting -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Passes the grid's GridViewClipboardEventArgs object itself to listeners through
        /// DeliverEvent.
        /// </summary>
        private void OnSomeEvent(object sender, GridViewClipboardEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
