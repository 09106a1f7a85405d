/*
 * Relays a RadDateTimePicker's ParseDateTimeValue event to weakly held listeners. Callers use
 * AddListener and RemoveListener, which go through the one manager returned by CurrentManager. The
 * base class invokes StartListening and StopListening as a picker gains its first listener or
 * loses its last, and OnSomeEvent forwards each event with DeliverEvent.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace Quavozo.Utility.WeakEventManagers
{
    public class ParseDateTimeValueWeakEventManager
        : WeakEventManager
    {
        private ParseDateTimeValueWeakEventManager()
        {
        }

        public static void AddListener(object source,
                                        IWeakEventListener listener)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (listener == null) throw new ArgumentNullException("listener");

            CurrentManager.ProtectedAddListener(source, listener);
        }

        /// <summary>
        /// Removing the last listener for a source is what lets the base call StopListening for it.
        /// </summary>
        public static void RemoveListener(object source,
                                           IWeakEventListener listener)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (listener == null) throw new ArgumentNullException("listener");

            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private static ParseDateTimeValueWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(ParseDateTimeValueWeakEventManager);
                ParseDateTimeValueWeakEventManager manager =
                    (ParseDateTimeValueWeakEventManager)GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new ParseDateTimeValueWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            // Throws InvalidCastException unless the source is a RadDateTimePicker.
            RadDateTimePicker typedSource = (RadDateTimePicker)source;
            // Attaches directly on the UI thread or when no Application exists. From other threads
            // the attachment runs synchronously on the dispatcher at DataBind priority.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.ParseDateTimeValue += OnSomeEvent;
            }
            else
            {
                // Failures in the marshalled attach are caught and passed to LogError, so
                // AddListener returns normally even if the picker was not hooked.
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.ParseDateTimeValue += OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        protected override void StopListening(object source)
        {
            RadDateTimePicker typedSource = (RadDateTimePicker)source;
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.ParseDateTimeValue -= OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(new Action(() => { try { typedSource.ParseDateTimeValue -= OnSomeEvent; } catch (Exception ex) { ex.LogError(); } }), System.Windows.Threading.DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// DeliverEvent passes the picker's own ParseDateTimeEventArgs object to each listener, not
        /// a copy.
        /// </summary>
        private void OnSomeEvent(object sender, ParseDateTimeEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
