/*
 * Lets listeners receive PreviewDragOver from any FrameworkElement without the element holding
 * strong references to them. AddListener and RemoveListener register with the one manager from
 * CurrentManager. The WeakEventManager base runs StartListening when an element gets its first
 * listener and StopListening when its last is removed, and OnSomeEvent passes each event on with
 * DeliverEvent.
 */
using System;
using System.Windows;

namespace Quavozo.Utility.WeakEventManagers
{
    public class PreviewDragOverWeakEventManager
        : WeakEventManager
    {
        private PreviewDragOverWeakEventManager()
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
        /// Looks up the registered instance and creates and registers one if it is missing, so all
        /// static calls share it.
        /// </summary>
        private static PreviewDragOverWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(PreviewDragOverWeakEventManager);
                PreviewDragOverWeakEventManager manager =
                    (PreviewDragOverWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new PreviewDragOverWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // The cast requires a FrameworkElement; any other source throws InvalidCastException.
            FrameworkElement typedSource = (FrameworkElement)source;
            // Without an Application, or on its dispatcher thread, the handler is attached in
            // place. Other threads hand the attach to Dispatcher.Invoke at DataBind priority and
            // wait, with errors logged.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewDragOver += OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.PreviewDragOver += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            FrameworkElement typedSource = (FrameworkElement)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewDragOver -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.PreviewDragOver -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// Listeners receive the routed DragEventArgs object itself, so a Handled flag or Effects
        /// value they set applies to the ongoing drag.
        /// </summary>
        private void OnSomeEvent(object sender, DragEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
