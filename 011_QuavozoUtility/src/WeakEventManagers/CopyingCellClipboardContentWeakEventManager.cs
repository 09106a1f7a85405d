/*
 * Relays the CopyingCellClipboardContent event of a RadGridView to listeners that are held only
 * weakly, so a grid cannot keep them alive. AddListener and RemoveListener reach one shared
 * manager through CurrentManager. The WPF WeakEventManager base calls StartListening when a source
 * gets its first listener and StopListening after its last one is removed. While hooked,
 * OnSomeEvent forwards each raised event through DeliverEvent.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace Quavozo.Utility.WeakEventManagers
{
    public class CopyingCellClipboardContentWeakEventManager
        : WeakEventManager
    {
        private CopyingCellClipboardContentWeakEventManager()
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
        /// Gets the instance registered for this type, creating and registering one on first use so
        /// that later AddListener and RemoveListener calls share it.
        /// </summary>
        private static CopyingCellClipboardContentWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(CopyingCellClipboardContentWeakEventManager);
                CopyingCellClipboardContentWeakEventManager manager =
                    (CopyingCellClipboardContentWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new CopyingCellClipboardContentWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            // With no WPF Application, or when already on its dispatcher thread, the handler is
            // attached directly. Otherwise it is attached by a blocking Dispatcher.Invoke at
            // DataBind priority.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.CopyingCellClipboardContent += OnSomeEvent;
            }
            else
            {
                // Exceptions in the marshalled call go to LogError and are not rethrown. On the
                // direct path they reach the caller instead.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.CopyingCellClipboardContent += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadGridView typedSource = (RadGridView)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.CopyingCellClipboardContent -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.CopyingCellClipboardContent -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// The grid's event references this manager, not the listeners. DeliverEvent passes sender
        /// and args to each listener registered for that sender.
        /// </summary>
        private void OnSomeEvent(object sender, GridViewCellClipboardEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
