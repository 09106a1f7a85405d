/*
 * Keeps a string-keyed dictionary beside the collection so items can be found by their Key without
 * a scan. OnCollectionChanged updates the dictionary from each change's old and new items, then
 * hands the event to the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Quavozo.Utility
{
    public class ObservableCollectionWithDictionaryEx<T> : ObservableCollectionEx<T> where T : IKeyProvider
    {
        /// <summary>
        /// Holds one item per key; adding an item whose key is already present replaces the entry
        /// for that key.
        /// </summary>
        private Dictionary<String, T> _lookup = new Dictionary<string, T>();

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (T itm in e.NewItems)
                        _lookup[itm.Key] = itm;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (T itm in e.OldItems)
                        if (_lookup.ContainsKey(itm.Key))
                            _lookup.Remove(itm.Key);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    foreach (T itm in e.OldItems)
                        if (_lookup.ContainsKey(itm.Key))
                            _lookup.Remove(itm.Key);
                    foreach (T itm in e.NewItems)
                        _lookup[itm.Key] = itm;
                    break;

                // Reset carries no item lists, so the dictionary is rebuilt from the current
                // contents. Move needs no case because keys do not change.
                case NotifyCollectionChangedAction.Reset:
                    _lookup.Clear();
                    foreach (T item in new List<T>(this))
                        _lookup[item.Key] = item;
                    break;
            }
            // The dictionary is updated first, so it stays in step even when the base method
            // returns early without raising the event.
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Matches by Key only, so a different object with the same key counts as contained.
        /// </summary>
        public bool Contains(T itm)
        {
            return _lookup.ContainsKey(itm.Key);
        }

        public bool ContainsKey(string key)
        {
            return _lookup.ContainsKey(key);
        }

        public T this[string key] => _lookup[key];
    }
}
