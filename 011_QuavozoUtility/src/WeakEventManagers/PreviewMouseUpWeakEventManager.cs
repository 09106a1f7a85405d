namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Defines the <see cref="PreviewMouseUpWeakEventManager" />
    /// </summary>
    public class PreviewMouseUpWeakEventManager : WeakEventManager
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="PreviewMouseUpWeakEventManager"/> class from being created.
        /// </summary>
        private PreviewMouseUpWeakEventManager()
        {
        }

        /// <summary>
        /// Adds a listener for the <see cref="E:System.Windows.UIElement.PreviewMouseUp"/> event of the source.
        /// </summary>
        /// <param name="source">The <see cref="T:System.Object"/> with the event to listen to.</param>
        /// <param name="listener">The <see cref="T:System.Windows.IWeakEventListener"/> object to call when the event occurs.</param>
        public static void AddListener(object source, IWeakEventListener listener)
        {
            // A null source would be taken by the base class as a static event source, which this
            // manager never subscribes to, so it is rejected here.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (listener == null)
            {
                throw new ArgumentNullException(nameof(listener));
            }

            PreviewMouseUpWeakEventManager.CurrentManager.ProtectedAddListener(source, listener);
        }

        /// <summary>
        /// Removes the specified <paramref name="listener"/> as a listener for the <paramref name="source"/>.
        /// </summary>
        /// <param name="source">The source of the event, specified as a <see cref="T:System.Object"/>.</param>
        /// <param name="listener">The <see cref="T:System.Windows.IWeakEventListener"/> object to call when the event occurs.</param>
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

            PreviewMouseUpWeakEventManager.CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Returns the manager for <see cref="PreviewMouseUpWeakEventManager"/>, constructing if needed.
        /// </summary>
        private static PreviewMouseUpWeakEventManager CurrentManager
        {
            get
            {
                var managerType = typeof(PreviewMouseUpWeakEventManager);
                // The lookup is keyed by this manager's type, so one instance serves every element
                // and keeps the handler that StopListening detaches.
                var manager = (PreviewMouseUpWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new PreviewMouseUpWeakEventManager();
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
            // The base class calls this when the first listener for a source is added. The source
            // must be a FrameworkElement, not merely a UIElement, or this cast throws.
            var typedSource = (FrameworkElement)source;

            // Without a running Application, as in tests, there is no UI dispatcher, so the
            // handler is attached on the calling thread.
            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewMouseUp += this.OnSomeEvent;
            }
            else
            {
                // Invoke blocks the calling thread until the UI thread has attached the handler. A
                // caller off the UI thread must not hold anything the UI thread waits on.
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.PreviewMouseUp += this.OnSomeEvent;
                            }
                            catch (Exception ex)
                            {
                                // The error is logged and not rethrown, so the caller carries on
                                // and its listeners get no mouse-up events.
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
            // The base class calls this when the last listener goes. The delegate matches the
            // attached one by manager and method.
            var typedSource = (FrameworkElement)source;

            if (Application.Current == null
                || Application.Current.Dispatcher.CheckAccess())
            {
                typedSource.PreviewMouseUp -= this.OnSomeEvent;
            }
            else
            {
                Application.Current.Dispatcher.Invoke(
                    () =>
                        {
                            try
                            {
                                typedSource.PreviewMouseUp -= this.OnSomeEvent;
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
        /// <param name="e">The e<see cref="System.Windows.Input.MouseEventArgs"/></param>
        private void OnSomeEvent(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Parameter contravariance lets this handler bind to a MouseButtonEventHandler.
            // Listeners get a MouseButtonEventArgs, and ChangedButton tells which button was
            // released, since every button raises this. Setting Handled in a listener also
            // suppresses the bubbling MouseUp.
            this.DeliverEvent(sender, e);
        }
    }
}
