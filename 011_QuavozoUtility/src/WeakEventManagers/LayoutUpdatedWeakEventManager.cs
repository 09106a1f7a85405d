/*
 * Relays LayoutUpdated from a FrameworkElement to weak listeners, and is marked obsolete with the
 * error flag set, so code that references the type fails to compile. It does not subscribe an
 * instance method as the other managers here do. Instead, StartListening builds a lambda per
 * source and keeps it in the static _attachedHandlers dictionary keyed by element, and
 * StopListening looks the same delegate up to detach it. An Unloaded handler also drops the
 * element's dictionary entry. The lambda reports the captured source, not the event's sender, to
 * DeliverEvent.
 */
namespace Quavozo.Utility.WeakEventManagers
{
    using System;
    using System.Collections.Concurrent;
    using System.Windows;
    using System.Windows.Threading;

    [Obsolete("Renders terrible performance since the event is fired very frequently.", true)]
    public class LayoutUpdatedWeakEventManager : WeakEventManager
    {
        private LayoutUpdatedWeakEventManager()
        {
        }

        /// <summary>
        /// Only null checks run here; a source that is not a FrameworkElement fails later at the
        /// cast in StartListening.
        /// </summary>
        public static void AddListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }

            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(object source, IWeakEventListener listener)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (listener == null)
            {
                throw new ArgumentNullException("listener");
            }

            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private static LayoutUpdatedWeakEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(LayoutUpdatedWeakEventManager);
                var manager = (LayoutUpdatedWeakEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new LayoutUpdatedWeakEventManager();
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        /// <summary>
        /// Concurrent Dictionary used to store eventhandlers so they can be easily removed since "EventManager"'s ProtectedStopListening event is horribly broken when using FrameworkElements.
        /// The unloaded event is a complete joke when paired with virtualizing panels, and only ends up hurting memory management because Unloaded
        /// events are not raised when the owner is removed from VisualTree such as a scrolling virtualizing panel.
        /// </summary>
        private static ConcurrentDictionary<FrameworkElement, EventHandler> _attachedHandlers = new ConcurrentDictionary<FrameworkElement, EventHandler>();

        protected override void StartListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // The ContainsKey test makes StartListening do nothing for an element already in the
            // dictionary, so this branch never adds a second LayoutUpdated handler for it.
            if (!_attachedHandlers.ContainsKey(typedSource))
            {
                // This condition is the reverse of the Invoke branch: with no Application, or when
                // already on its dispatcher thread, the handler is attached directly.
                if (Application.Current == null || Application.Current.Dispatcher.CheckAccess() == true)
                {
                    // Exceptions from delivery are caught and passed to Util.LogError inside the
                    // handler, so they are not thrown back to whatever raises LayoutUpdated.
                    EventHandler layoutUpdatedHandler = (EventHandler)((s, e) => {
                        try
                        {
                            this.OnSomeEvent(source, e);
                        }
                        catch (Exception ex)
                        {
                            Util.LogError(ex);
                        }
                    });
                    typedSource.LayoutUpdated += layoutUpdatedHandler;
                    // On Unloaded, the element's entry is removed from _attachedHandlers, using
                    // the sender as the key.
                    typedSource.Unloaded += new RoutedEventHandler((s, e) =>
                    {
                        EventHandler value;
                        _attachedHandlers.TryRemove((FrameworkElement)s, out value);
                    });
                    // StopListening relies on this stored delegate; without it the anonymous
                    // handler could not be detached.
                    _attachedHandlers[typedSource] = layoutUpdatedHandler;
                }
                else
                {
                    // Builds the same handler and entry as the branch above, but on the
                    // application dispatcher at DataBind priority, with any failure passed to
                    // Util.LogError instead of thrown.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            EventHandler layoutUpdatedHandler = (EventHandler)((s, e) => {
                                try
                                {
                                    this.OnSomeEvent(source, e);
                                }
                                catch (Exception ex)
                                {
                                    Util.LogError(ex);
                                }
                            });
                            typedSource.LayoutUpdated += layoutUpdatedHandler;
                            typedSource.Unloaded += new RoutedEventHandler((s, e) =>
                            {
                                EventHandler value;
                                _attachedHandlers.TryRemove((FrameworkElement)s, out value);
                            });
                            _attachedHandlers[typedSource] = layoutUpdatedHandler;
                        }
                        catch (Exception ex)
                        {
                            Util.LogError(ex);
                        }
                    }), DispatcherPriority.DataBind, null);
                }
            }
        }

        protected override void StopListening(object source)
        {
            var typedSource = (FrameworkElement)source;

            // Only elements still in the dictionary are detached; after Unloaded has removed an
            // entry, StopListening for that element does nothing.
            if (_attachedHandlers.ContainsKey(typedSource))
            {
                if (Application.Current == null || Application.Current.Dispatcher.CheckAccess() == true)
                {
                    // Detaching must use the stored delegate, since a newly built lambda would not
                    // equal the one that was added.
                    typedSource.LayoutUpdated -= _attachedHandlers[typedSource];
                    EventHandler value;
                    _attachedHandlers.TryRemove(typedSource, out value);
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            typedSource.LayoutUpdated -= _attachedHandlers[typedSource];
                            EventHandler value;
                            _attachedHandlers.TryRemove(typedSource, out value);
                        }
                        catch (Exception ex)
                        {
                            Util.LogError(ex);
                        }
                    }), DispatcherPriority.DataBind, null);
                }
            }
        }

        /// <summary>
        /// Forwards to DeliverEvent; the sender here is the source captured in StartListening.
        /// </summary>
        private void OnSomeEvent(object sender, EventArgs e)
        {
            this.DeliverEvent(sender, e);
        }

        private void typedSource_LayoutUpdated(object sender, EventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
