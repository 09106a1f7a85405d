/*
 * Forwards SelectionChanged from any Selector, such as a ListBox, ComboBox or TabControl, to
 * listeners that the control references only weakly. AddListener and RemoveListener check their
 * arguments and go through CurrentManager, which creates and registers a single instance on first
 * use. The WeakEventManager base tracks listeners per source. It calls StartListening when a
 * source gets its first listener and StopListening after its last is removed, and these hook or
 * unhook OnSomeEvent, on the application dispatcher if the caller is on another thread.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Threading;

    /// <summary>
    /// Defines the <see cref="SelectionChangedWeakEventManager" />
    /// </summary>
    public class SelectionChangedWeakEventManager : WeakEventManager
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="SelectionChangedWeakEventManager"/> class from being created.
        /// </summary>
        private SelectionChangedWeakEventManager()
        {
        }

        /// <summary>
        /// The AddListener
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        /// <param name="listener">The listener<see cref="IWeakEventListener"/></param>
        public static void AddListener(object source, IWeakEventListener listener)
        {
            // A null source is rejected before any manager is created or looked up.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }

            // Adding the first listener for a source triggers StartListening through the base, and
            // a non-Selector source then throws InvalidCastException from the cast there.
            SelectionChangedWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
        }

        /// <summary>
        /// The RemoveListener
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        /// <param name="listener">The listener<see cref="IWeakEventListener"/></param>
        public static void RemoveListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }

            // Once the source has no listeners left, the base calls StopListening to unhook the
            // control's event.
            SelectionChangedWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Gets the CurrentManager
        /// </summary>
        private static SelectionChangedWeakEventManager CurrentManager
        {
            get
            {
                var managerType = typeof(SelectionChangedWeakEventManager);
                // GetCurrentManager returns null on first use, which the branch below handles.
                var manager = (SelectionChangedWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new SelectionChangedWeakEventManager();
                    // Later lookups find this registered instance, so only the first call
                    // constructs one.
                    SetCurrentManager(managerType, manager);
                }

                // Always non-null here: either found by the lookup or just created and registered.
                return manager;
            }
        }

        /// <summary>
        /// The StartListening
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        protected override void StartListening(object source)
        {
            // Casting to the Selector base class lets one manager serve every control derived from
            // it.
            var typedSource = (Selector)source;

            // No Application, or already on its dispatcher thread, means the event can be hooked
            // directly without marshalling.
            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.SelectionChanged += this.OnSomeEvent;
            }
            else
            {
                // Synchronous Invoke at DataBind priority runs the subscription on the UI thread
                // before this method returns.
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.SelectionChanged += this.OnSomeEvent;
                            }
                            catch (Exception ex)
                            {
                                // The exception is logged rather than rethrown, so the caller
                                // cannot tell that subscription failed.
                                Util.LogError(ex);
                            }
                        },
                    DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// The StopListening
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        protected override void StopListening(object source)
        {
            var typedSource = (Selector)source;

            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                // Detaches the delegate added in StartListening; it matches because the target is
                // the same manager instance.
                typedSource.SelectionChanged -= this.OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.SelectionChanged -= this.OnSomeEvent;
                            }
                            catch (Exception ex)
                            {
                                Util.LogError(ex);
                            }
                        },
                    DispatcherPriority.DataBind);
            }
        }

        /// <summary>
        /// The OnSomeEvent
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="System.Windows.Controls.SelectionChangedEventArgs"/></param>
        private void OnSomeEvent(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Passes the selection args unchanged to DeliverEvent, which calls each listener
            // registered for this sender.
            this.DeliverEvent(sender, e);
        }
    }
}
