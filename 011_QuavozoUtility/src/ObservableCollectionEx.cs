using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;

namespace Quavozo.Utility
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Occurs when the collection changes, either by adding or removing an item.
        /// </summary>
        /// <remarks>
        /// see <seealso cref="INotifyCollectionChanged" />
        /// </remarks>
        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (Application.Current == null)
                return;

            using (BlockReentrancy())
            {
                var eventHandler = CollectionChanged;
                if (eventHandler == null)
                    return;

                var delegates = eventHandler.GetInvocationList();

                // Walk through invocation list
                foreach (var @delegate in delegates)
                {
                    var handler = (NotifyCollectionChangedEventHandler)@delegate;
                    // If the subscriber is a DispatcherObject and different thread
                    if (handler.Target is System.Windows.Threading.DispatcherObject dispatcherObject && !dispatcherObject.CheckAccess())
                        // Invoke handler in the target dispatcher's thread
                        dispatcherObject.Dispatcher.Invoke(
#if DEBUG
                            System.Windows.Threading.DispatcherPriority.Background
#else
                        System.Windows.Threading.DispatcherPriority.DataBind
#endif
                            , new Action(() => {
                                try
                                {
                                    handler.Invoke(this, e);
                                }
                                catch (Exception ex)
                                {
                                    Util.LogError(ex);
                                }
                            }));
                    else
                        handler.Invoke(this, e); // Execute handler as is
                }
            }
        }

        public new void Add(T item)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.Add(item);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.Add(item);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        public new void Clear()
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.Clear();
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.Clear();
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        protected override void ClearItems()
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.ClearItems();
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.ClearItems();
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        public new void Move(int oldIndex, int newIndex)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.Move(oldIndex, newIndex);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.Move(oldIndex, newIndex);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.MoveItem(oldIndex, newIndex);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.MoveItem(oldIndex, newIndex);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        public new void Insert(int index, T item)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.Insert(index, item);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.Insert(index, item);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        protected override void InsertItem(int index, T item)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.InsertItem(index, item);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.InsertItem(index, item);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        public new bool Remove(T item)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    var result = base.Remove(item);
                    return result;
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }

                return false;
            }

            var res = Application.Current.Dispatcher.Invoke(
#if DEBUG
                System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Func<bool>) (() =>
                {
                    try
                    {
                        var result = base.Remove(item);
                        return result;
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }

                    return false;
                }));

            return (bool)res;
        }

        public new void RemoveAt(int index)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.RemoveAt(index);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.RemoveAt(index);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        protected override void RemoveItem(int index)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.RemoveItem(index);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.RemoveItem(index);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        protected override void SetItem(int index, T item)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    base.SetItem(index, item);
                }
                catch (Exception e)
                {
                    Util.LogError(e);
                }
            }
            else
                Application.Current.Dispatcher.Invoke(
#if DEBUG
                    System.Windows.Threading.DispatcherPriority.Background
#else
                System.Windows.Threading.DispatcherPriority.DataBind
#endif
                , (Action)(() =>
                {
                    try
                    {
                        base.SetItem(index, item);
                    }
                    catch (Exception e)
                    {
                        Util.LogError(e);
                    }
                }));
        }

        public List<T> ItemsClone => new List<T>(this);
    }
}
