/*
 * Lets listeners follow a RadDateTimePicker's SelectionChanged event through weak references, so
 * the picker does not keep them alive. AddListener and RemoveListener register with the one
 * instance from CurrentManager. The WeakEventManager base calls StartListening for a picker's
 * first listener and StopListening after its last, and OnSomeEvent passes each event to
 * DeliverEvent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Quavozo.Utility.WeakEventManagers
{
    public class SelectedDateChangedWeakEventManager
        : WeakEventManager
    {
        private SelectedDateChangedWeakEventManager()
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
        /// A lazy get-or-create: GetCurrentManager is checked first, and a new instance is
        /// registered with SetCurrentManager only when it returns null.
        /// </summary>
        private static SelectedDateChangedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(SelectedDateChangedWeakEventManager);
                SelectedDateChangedWeakEventManager manager =
                    (SelectedDateChangedWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new SelectedDateChangedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // Sources other than RadDateTimePicker make this cast throw InvalidCastException.
            RadDateTimePicker typedSource = (RadDateTimePicker)source;
            // The handler is attached in place when there is no Application or when on its
            // dispatcher thread. Otherwise it is marshalled by a blocking Dispatcher.Invoke at
            // DataBind priority, with exceptions logged.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                // The event hooked is SelectionChanged, so listeners registered here receive that
                // event.
                typedSource.SelectionChanged += OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.SelectionChanged += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadDateTimePicker typedSource = (RadDateTimePicker)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.SelectionChanged -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.SelectionChanged -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// The parameter type is fully qualified because both System.Windows.Controls and
        /// Telerik.Windows.Controls are imported. DeliverEvent passes the args on unchanged.
        /// </summary>
        private void OnSomeEvent(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
