/*
 * Weakly relays SelectedCellsChanged from a RadGridView to registered listeners. Calls flow from
 * AddListener and RemoveListener into the manager instance from CurrentManager. The
 * WeakEventManager base turns a grid's first added listener and last removed listener into
 * StartListening and StopListening calls, which hook and unhook OnSomeEvent. That handler forwards
 * each change through DeliverEvent.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Quavozo.Utility.WeakEventManagers
{
    public class SelectedCellsChangedWeakEventManager
        : WeakEventManager
    {
        private SelectedCellsChangedWeakEventManager()
        {
        }

        public static void AddListener(object source,
                                        IWeakEventListener listener)
        {
            // Both checks run before CurrentManager is read, so a null argument never creates the
            // manager.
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
        /// Creates the instance only when GetCurrentManager has none for this type, then registers
        /// it so that every later call reuses it.
        /// </summary>
        private static SelectedCellsChangedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(SelectedCellsChangedWeakEventManager);
                SelectedCellsChangedWeakEventManager manager =
                    (SelectedCellsChangedWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new SelectedCellsChangedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            // On the dispatcher thread, or without an Application, the grid is hooked directly.
            // From other threads Dispatcher.Invoke performs the hook at DataBind priority and the
            // caller waits.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.SelectedCellsChanged += OnSomeEvent;
            }
            else
            {
                // Any exception raised inside the dispatched hook is given to LogError and goes no
                // further.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.SelectedCellsChanged += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.SelectedCellsChanged -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.SelectedCellsChanged -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Forwards the grid's GridViewSelectedCellsChangedEventArgs object unchanged, with the
        /// grid as sender.
        /// </summary>
        private void OnSomeEvent(object sender, GridViewSelectedCellsChangedEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
