/*
 * Lets listeners receive a DataGrid's PreparingCellForEdit event without the grid holding strong
 * references to them, so a listener can be collected while the grid still lives. Callers use the
 * static AddListener and RemoveListener, which check their arguments and forward to the one
 * manager instance that CurrentManager fetches or creates. The WeakEventManager base calls
 * StartListening when a source gets its first listener and StopListening when it loses its last.
 * Those two attach or detach OnSomeEvent, which hands each raised event back to the base for
 * delivery, and they move to the application's UI dispatcher when called from another thread.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Defines the <see cref="PreparingCellForEditWeakEventManager" />
    /// </summary>
    public class PreparingCellForEditWeakEventManager : WeakEventManager
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="PreparingCellForEditWeakEventManager"/> class from being created.
        /// </summary>
        private PreparingCellForEditWeakEventManager()
        {
        }

        /// <summary>
        /// The AddListener
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        /// <param name="listener">The listener<see cref="IWeakEventListener"/></param>
        public static void AddListener(object source, IWeakEventListener listener)
        {
            // Both arguments are checked before the manager is touched, so a null source or
            // listener never reaches the base class's listener table.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }

            // When this is the first listener for the source, the base calls StartListening here,
            // so a source that is not a DataGrid fails at this point with an InvalidCastException.
            PreparingCellForEditWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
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

            // Removing a source's last listener makes the base call StopListening, which detaches
            // the handler from the grid.
            PreparingCellForEditWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Gets the CurrentManager
        /// </summary>
        private static PreparingCellForEditWeakEventManager CurrentManager
        {
            get
            {
                var managerType = typeof(PreparingCellForEditWeakEventManager);
                // Returns null until SetCurrentManager below has stored an instance for this type.
                var manager = (PreparingCellForEditWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new PreparingCellForEditWeakEventManager();
                    // Registering the new instance lets every later call reuse it instead of
                    // building another manager.
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        /// <summary>
        /// The StartListening
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        protected override void StartListening(object source)
        {
            // The hard cast limits this manager to DataGrid sources and their subclasses.
            var typedSource = (DataGrid)source;

            // Subscribes directly when there is no WPF Application or when the caller already runs
            // on Application.Current's dispatcher thread; the check uses that dispatcher, not the
            // grid's own.
            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreparingCellForEdit += this.OnSomeEvent;
            }
            else
            {
                // Invoke blocks until the delegate has run on the UI thread at DataBind priority,
                // so the handler is attached by the time StartListening returns.
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.PreparingCellForEdit += this.OnSomeEvent;
                            }
                            catch (Exception ex)
                            {
                                // A failure is logged and swallowed, so the caller sees no
                                // exception even though no handler was attached.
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
            var typedSource = (DataGrid)source;

            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                // Both delegates wrap the same method on the same shared manager, so they compare
                // equal and this removes the one that was added.
                typedSource.PreparingCellForEdit -= this.OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.PreparingCellForEdit -= this.OnSomeEvent;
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
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void OnSomeEvent(object sender, EventArgs e)
        {
            // Delegate contravariance lets a handler taking EventArgs subscribe to the grid's more
            // specific event; DeliverEvent passes sender and e to every listener registered for
            // this sender.
            this.DeliverEvent(sender, e);
        }
    }
}
