/*
 * Caches one item type for one office in three linked structures under one lock: _items for the
 * whole list, one ItemList per parent key, and _itemsLookup from Key to item, which makes each key
 * map to one object across all lists. Reads check the cache state first and fetch through a fresh
 * T's GetAll or GetSingle only when needed. LoadItems turns the rows into items and merges them
 * through Util.InvokeIfNeeded. ClearCache and ForgetCache mark lists stale or drop items, so the
 * next read fetches again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// The cache of one data type for one office: the full list, lists grouped by parent key and
    /// a lookup by key, filled from the DataSets that the item type fetches from the server.
    /// </summary>
    public class CacheItemListOffice<T> where T : DataItem, new()
    {
        private int _OFF_Id;
        private RefreshDataMessage.DataTypes _refreshDataType;
        private CacheItemList<T>.CacheLoadTypes _cacheLoadTypes;
        /// <summary>
        /// All three collections are guarded by this lock. Server fetches run outside it, so a slow
        /// call does not block readers of cached data.
        /// </summary>
        private object _itemsLockObject = new object();
        private ItemList<T> _items = new ItemList<T>();
        private Dictionary<string, ItemList<T>> _itemsGroupedByParentKey = new Dictionary<string, ItemList<T>>();
        private Dictionary<string, T> _itemsLookup = new Dictionary<string, T>();

        public CacheItemListOffice(int OFF_Id, RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes)
        {
            _OFF_Id = OFF_Id;
            _refreshDataType = refreshDataType;
            _cacheLoadTypes = cacheLoadTypes;
        }

        /// <summary>
        /// A key not in the lookup is fetched alone, unless the whole list is loaded already.
        /// </summary>
        public T GetSingle(string key)
        {
            lock (_itemsLockObject)
            {
                T itm;
                // A hit returns the cached object. When the whole list is loaded, a miss means the
                // key does not exist, so no fetch is made.
                if (_itemsLookup.TryGetValue(key, out itm))
                {
                    return itm;
                }
                if (_items.CacheState == ItemList<T>.CacheStates.AllDataLoaded)
                {
                    return null;
                }
            }

            int id;
            // Keys are the decimal text of an id by default; a key that is not an integer cannot
            // be fetched and gives null.
            if (!int.TryParse(key, out id))
            {
                return null;
            }
            // The fetch runs outside the lock, so two callers may fetch the same key at once; the
            // lookup merge in LoadItems keeps one object for it. SingleEntities never triggers the
            // removal pass in LoadItems.
            LoadItems(new T().GetSingle(_OFF_Id, id), _items, ItemList<T>.CacheStates.SingleEntities);

            lock (_itemsLockObject)
            {
                // If the server returned no row or the load failed, the key is still missing and
                // null is returned.
                T itm;
                _itemsLookup.TryGetValue(key, out itm);
                return itm;
            }
        }

        /// <summary>
        /// Searches only what is loaded already.
        /// </summary>
        public T GetSingleFromLoaded(Predicate<T> comparer)
        {
            lock (_itemsLockObject)
            {
                return _items.Items.Find(comparer);
            }
        }

        public List<T> GetAll(bool dontInvoke = false)
        {
            EnsureAllLoaded();
            return _items.Items;
        }

        public List<T> GetAll(string parentKey, bool dontInvoke = false)
        {
            return EnsureParentLoaded(parentKey).Items;
        }

        public int GetExistingItems()
        {
            // Counts what is loaded so far and never fetches.
            return _items.Items.Count;
        }

        public ObservableCollection<T> GetSelectableItems()
        {
            EnsureAllLoaded();
            return _items.ItemsAndHeaders;
        }

        public ObservableCollection<T> GetSelectableItems(string parentKey)
        {
            return EnsureParentLoaded(parentKey).ItemsAndHeaders;
        }

        /// <summary>
        /// Unlike ClearCache, this also empties the lookup and drops the per-parent lists, so the
        /// next load creates new objects instead of updating the old ones. A full reload then
        /// removes the old objects from _items, because they are not among the kept ones.
        /// </summary>
        internal void ForgetCache()
        {
            lock (_itemsLockObject)
            {
                _items.CacheState = ItemList<T>.CacheStates.NoData;
                _itemsGroupedByParentKey.Clear();
                _itemsLookup.Clear();
            }
        }

        /// <summary>
        /// Marks everything as not loaded: the next read fetches the lists again.
        /// </summary>
        internal void ClearCache()
        {
            lock (_itemsLockObject)
            {
                // The lookup and the items are kept, so the next load refreshes the same objects
                // in place and anything holding a cached item keeps the object being updated.
                _items.CacheState = ItemList<T>.CacheStates.NoData;
                foreach (ItemList<T> lst in _itemsGroupedByParentKey.Values)
                {
                    lst.CacheState = ItemList<T>.CacheStates.NoData;
                }
            }
        }

        /// <summary>
        /// A deleted item leaves every list; a changed one that is cached is fetched again.
        /// </summary>
        internal void ClearCache(string key, bool delete)
        {
            T itm;
            lock (_itemsLockObject)
            {
                // An uncached key needs no action.
                if (!_itemsLookup.TryGetValue(key, out itm))
                {
                    return;
                }
            }

            if (delete)
            {
                Util.InvokeIfNeeded(() =>
                {
                    lock (_itemsLockObject)
                    {
                        // Removal from _items and from every parent list happens in one locked
                        // step, so no list keeps the deleted object; the lookup entry goes last.
                        _items.Remove(itm);
                        foreach (ItemList<T> lst in _itemsGroupedByParentKey.Values)
                        {
                            lst.Remove(itm);
                        }
                        _itemsLookup.Remove(key);
                    }
                }, "ClearCache");
                return;
            }

            // A changed item is fetched again by its Id and, through the lookup in LoadItems,
            // loaded into the object already cached.
            LoadItems(new T().GetSingle(_OFF_Id, itm.Id), _items, _items.CacheState);
        }

        internal void ClearCacheParentId(string parentKey)
        {
            lock (_itemsLockObject)
            {
                ItemList<T> lst;
                if (_itemsGroupedByParentKey.TryGetValue(parentKey, out lst))
                {
                    // Only the state is reset; the items stay, so the next per-parent read
                    // refreshes them in place.
                    lst.CacheState = ItemList<T>.CacheStates.NoData;
                }
            }
        }

        private void EnsureAllLoaded()
        {
            if (_items.CacheState != ItemList<T>.CacheStates.AllDataLoaded)
            {
                LoadItems(new T().GetAll(_OFF_Id), _items, ItemList<T>.CacheStates.AllDataLoaded);
            }
        }

        private ItemList<T> EnsureParentLoaded(string parentKey)
        {
            ItemList<T> lst;
            lock (_itemsLockObject)
            {
                // A parent list is created on first request and kept even when its load returns
                // nothing.
                if (!_itemsGroupedByParentKey.TryGetValue(parentKey, out lst))
                {
                    lst = new ItemList<T>();
                    _itemsGroupedByParentKey[parentKey] = lst;
                }
            }
            // A list whose load gave no DataSet stays below AllDataLoaded, so every call asks the
            // server again.
            if (lst.CacheState != ItemList<T>.CacheStates.AllDataLoaded)
            {
                LoadItems(new T().GetAll(_OFF_Id, parentKey), lst, ItemList<T>.CacheStates.AllDataLoaded);
            }
            return lst;
        }

        /// <summary>
        /// Puts the rows of the first table into the list: a row whose key is cached already
        /// updates that item in place, others are added. A list loaded whole drops the items the
        /// answer no longer holds. A failed fetch is logged and leaves the list as it was.
        /// </summary>
        private void LoadItems(DataSet ds, ItemList<T> list, ItemList<T>.CacheStates state)
        {
            try
            {
                // A null DataSet, as from item types without a query, or one without tables leaves
                // both the list and its state untouched.
                if (ds == null || ds.Tables.Count == 0)
                {
                    return;
                }

                List<T> loaded = new List<T>();
                // Rows become items before the merge and outside the lock, so the locked section
                // only moves objects; LastUpdateTime is local time.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    T itm = new T();
                    itm.Load(dr);
                    itm.PostLoadActions();
                    itm.LastUpdateTime = DateTime.Now;
                    loaded.Add(itm);
                }

                Util.InvokeIfNeeded(() =>
                {
                    lock (_itemsLockObject)
                    {
                        List<T> kept = new List<T>();
                        foreach (T loadedItm in loaded)
                        {
                            T itm = loadedItm;
                            T existing;
                            // If the key is cached, the existing object is loaded again from the
                            // same row and the new object is dropped; this keeps one object per
                            // key across all lists. Two rows with the same key in one answer end
                            // as one item loaded from the later row.
                            if (_itemsLookup.TryGetValue(itm.Key, out existing))
                            {
                                // loaded was filled in row order, so an item's index in it is its
                                // row's index in the first table.
                                existing.Load(FindRow(ds, loaded.IndexOf(loadedItm)));
                                existing.PostLoadActions();
                                existing.LastUpdateTime = itm.LastUpdateTime;
                                itm = existing;
                            }
                            else
                            {
                                _itemsLookup[itm.Key] = itm;
                            }
                            if (!list.Items.Contains(itm))
                            {
                                list.Add(itm);
                            }
                            // Items loaded for a parent also join the full list, unless the full
                            // list is already complete.
                            if (list != _items && !_items.Items.Contains(itm) && _items.CacheState != ItemList<T>.CacheStates.AllDataLoaded)
                            {
                                _items.Add(itm);
                            }
                            kept.Add(itm);
                        }

                        if (state == ItemList<T>.CacheStates.AllDataLoaded)
                        {
                            // Iterates a copy because list.Remove changes list.Items. Example: the
                            // list holds ids 1, 2 and 3 and the answer has rows 1 and 3; item 2
                            // leaves this list but stays in the lookup and in other lists.
                            foreach (T old in new List<T>(list.Items))
                            {
                                if (!kept.Contains(old))
                                {
                                    list.Remove(old);
                                }
                            }
                        }
                        // The state is set last, so a list is marked loaded only after its items
                        // are merged.
                        list.CacheState = state;
                    }
                }, "LoadItems");
            }
            catch (Exception ex)
            {
                // The exception is logged with the item type and office id and is not rethrown;
                // when it is thrown before the state is set, the next read tries again.
                Util.LogError(ex, "Cache type: " + typeof(T).FullName + ", OFF_Id: " + _OFF_Id);
            }
        }

        private static DataRow FindRow(DataSet ds, int index)
        {
            return ds.Tables[0].Rows[index];
        }
    }
}
