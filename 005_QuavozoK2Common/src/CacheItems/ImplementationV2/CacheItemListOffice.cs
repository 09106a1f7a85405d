/*
 * Holds the cached items of one office and loads them on demand. Items live in three structures: a
 * master list, an id lookup, and lists grouped by parent id. Read methods first call
 * EnsureDataLoaded, which moves onto the WPF dispatcher thread when an application exists and the
 * caller is elsewhere. EnsureDataLoadedLocal then chooses what to fetch from the configured load
 * type. LoadItems asks the item type for ResultContainers and passes them to Cache.LoadData, while
 * LoadResults merges a result into the structures and marks lists as fully loaded. ClearCache
 * reacts to change and delete notices by dropping, resetting or reloading entries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Cache;
using static Quavozo.K2.Model.RefreshDataMessage;
using Quavozo.Utility;


namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class CacheItemListOffice<T, M> where T : CacheItem<M>, new()
    where M : CacheItemModelBase, new()
    {
        private int _OFF_Id;
        /// <summary>
        /// Picks the strategy in EnsureDataLoadedLocal: SingleItem, AllWithParent or Auto.
        /// </summary>
        private ResultContainer.CacheLoadTypes _cacheLoadTypes = ResultContainer.CacheLoadTypes.Auto;
        // we must lock access to things like _data to make sure it is safe in a multithreaded environment
        private Object _itemsLockObject = new Object();
        // the loaded items
        private ItemList<T, M> _items = new ItemList<T, M>();
        // the items grouped by their parentId
        private ConcurrentDictionary<int, ItemList<T, M>> _itemsGroupedByParentKey = new ConcurrentDictionary<int, ItemList<T, M>>();
        /// <summary>
        /// Id index of loaded items. EnsureDataLoadedLocal counts an id as loaded only when it has
        /// a non-null entry here, and LocalAddItemToList uses it to skip ids already present.
        /// </summary>
        private ConcurrentDictionary<int, T> _itemsLookup = new ConcurrentDictionary<int, T>();

        private DataTypes _refreshDataType;
        public CacheItemListOffice(int OFF_Id, DataTypes refreshDataType, ResultContainer.CacheLoadTypes cacheLoadTypes)
        {
            _OFF_Id = OFF_Id;
            _refreshDataType = refreshDataType;
            _cacheLoadTypes = cacheLoadTypes;
        }

        #region Items handling
        /// <summary>
        /// Held while deciding what to load and during the loads this triggers, and also in
        /// IsDataLoaded and LoadResults, so these run one at a time for one office.
        /// </summary>
        private object _ensureDataLoadedLock = new object();

        /// <summary>
        /// Checking and then adding on the concurrent dictionary is not one atomic step. The
        /// callers in this class run it while holding _ensureDataLoadedLock.
        /// </summary>
        private ItemList<T, M> GetOrCreateListForParentId(int parentId)
        {
            if (!_itemsGroupedByParentKey.ContainsKey(parentId))
            {
                _itemsGroupedByParentKey[parentId] = new ItemList<T, M>();
            }
            return _itemsGroupedByParentKey[parentId];
        }

        /// <summary>
        /// Removes the item from that parent's list and drops the list once it is empty. An unknown
        /// parent id is ignored.
        /// </summary>
        private void RemoveItemFromParentIdList(int parentId, T itm)
        {
            if (!_itemsGroupedByParentKey.ContainsKey(parentId))
            {
                return;
            }
            _itemsGroupedByParentKey[parentId].Remove(itm);
            if (_itemsGroupedByParentKey[parentId].Items.Count == 0)
            {
                ItemList<T, M> tmp;
                _itemsGroupedByParentKey.TryRemove(parentId, out tmp);
            }
        }
        #endregion

        #region Public methods for CacheItemList
        /// <summary>
        /// Runs EnsureDataLoadedLocal on the calling thread when there is no application, the
        /// caller is already on the dispatcher thread, or dontInvoke is set. Otherwise it blocks on
        /// a synchronous Dispatcher.Invoke at DataBind priority. Errors inside the invoked call are
        /// logged, not rethrown.
        /// </summary>
        public void EnsureDataLoaded(List<int> ids, List<int> parentIds, bool dontInvoke = false)
        {
            try
            {
                if (Application.Current == null || Application.Current.Dispatcher.CheckAccess() || dontInvoke)
                {
                    int ticksStart = Environment.TickCount;
                    EnsureDataLoadedLocal(ids, parentIds);
                    Util.LogBeginInvoke(ticksStart, "EnsureDataLoaded " + typeof(T).ToString() + " (no invoke)");
                    return;
                }
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            int ticksStart = Environment.TickCount;
                            EnsureDataLoadedLocal(ids, parentIds);
                            Util.LogBeginInvoke(ticksStart, "EnsureDataLoaded" + typeof(T).ToString());
                        }
                        catch (Exception e)
                        {
                            Util.LogError(e);
                        }
                    }), DispatcherPriority.DataBind);
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// An id takes precedence: it counts as loaded when present in the lookup, whatever the
        /// list states. Otherwise a parent id asks whether that parent's list is fully loaded, and
        /// an unknown parent gives false. With neither, the whole list's state decides.
        /// </summary>
        public bool IsDataLoaded(int? id, int? parentId)
        {
            lock (_ensureDataLoadedLock)
            {
                if (id != null)
                {
                    return _itemsLookup.ContainsKey((int)id);
                }
                if (parentId != null)
                {
                    if (_itemsGroupedByParentKey.ContainsKey((int)parentId))
                    {
                        return _itemsGroupedByParentKey[(int)parentId].CacheState == ItemList<T, M>.CacheStates.AllDataLoaded;
                    }
                    return false;
                }

                return _items.CacheState == ItemList<T, M>.CacheStates.AllDataLoaded;
            }
        }

        private void EnsureDataLoadedLocal(List<int> ids, List<int> parentIds)
        {
            lock (_ensureDataLoadedLock)
            {
                // Ids asked for that are absent from the lookup or mapped to null there.
                List<int> xids = new List<int>();
                if (ids != null)
                {
                    foreach (int id in ids)
                    {
                        if (!_itemsLookup.ContainsKey(id) || _itemsLookup[id] == null)
                        {
                            xids.Add(id);
                        }
                    }
                }

                // Parent ids whose list is missing, null or not fully loaded.
                List<int> pids = new List<int>();
                if (parentIds != null)
                {
                    foreach (int id in parentIds)
                    {
                        if (!_itemsGroupedByParentKey.ContainsKey(id) ||
                        _itemsGroupedByParentKey[id] == null ||
                        _itemsGroupedByParentKey[id].CacheState != ItemList<T, M>.CacheStates.AllDataLoaded)
                        {
                            pids.Add(id);
                        }
                    }
                }

                // first we load any data that is not yet in the cache, but in the scope of the actual filter
                switch (_cacheLoadTypes)
                {
                    // Only individual missing ids are fetched in this mode; parent ids are
                    // ignored.
                    case ResultContainer.CacheLoadTypes.SingleItem:
                        // on edit windows etc we allow demand loading specific items
                        if (xids.Count > 0)
                        {
                            LoadItems(xids, null, true);
                        }
                        break;
                    // With neither ids nor parent ids, the whole list is loaded once. Otherwise
                    // only incomplete parents are fetched, and plain ids are left to the
                    // single-item pass below.
                    case ResultContainer.CacheLoadTypes.AllWithParent:
                        if ((ids == null || ids.Count == 0) && (parentIds == null || parentIds.Count == 0))
                        {
                            if (_items.CacheState != ItemList<T, M>.CacheStates.AllDataLoaded)
                            {
                                LoadItems(null, null, false);
                            }
                            break;
                        }
                        if (pids.Count > 0)
                        {
                            LoadItems(null, pids, false);
                        }
                        break;
                    // Example: asking for id 5 on an empty list loads everything here. Id 5 is
                    // then fetched on its own below only if the full load did not bring it.
                    case ResultContainer.CacheLoadTypes.Auto:
                        // for other dropdown boxes allow loading all the data (caching all the data available at once)
                        if (_items.CacheState != ItemList<T, M>.CacheStates.AllDataLoaded)
                        {
                            LoadItems(null, null, false);
                        }
                        break;
                }

                // now, in case of auto loading single items do the same as in edit windows
                if (_cacheLoadTypes != ResultContainer.CacheLoadTypes.SingleItem)
                {
                    // Missing ids are worked out again after the bulk load, so only ids still
                    // absent are fetched one by one. Load types not named in the switch get only
                    // this pass.
                    xids.Clear();
                    if (ids != null)
                    {
                        foreach (int id in ids)
                        {
                            if (!_itemsLookup.ContainsKey(id) || _itemsLookup[id] == null)
                            {
                                xids.Add(id);
                            }
                        }
                    }
                    if (xids.Count > 0)
                    {
                        LoadItems(xids, null, true);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the id is still not in the lookup after the load attempt.
        /// </summary>
        public T GetSingle(int id)
        {
            T res = null;
            EnsureDataLoaded(Util.GetIdListFromId(id), null);
            if (_itemsLookup.ContainsKey(id))
            {
                res = _itemsLookup[id];
            }
            return res;
        }

        /// <summary>
        /// Keeps the order of the ids and skips those not found, so the result may be shorter than
        /// the input. A repeated id appears once for each occurrence.
        /// </summary>
        public List<T> GetMultiple(List<int> ids)
        {
            List<T> lst = new List<T>();
            EnsureDataLoaded(ids, null);
            foreach (int id in ids)
            {
                if (_itemsLookup.ContainsKey(id))
                {
                    lst.Add(_itemsLookup[id]);
                }
            }
            return lst;
        }

        /// <summary>
        /// Searches only items already in the master list, in list order, and triggers no load. The
        /// first match wins.
        /// </summary>
        public T GetSingleFromLoaded(Predicate<T> comparer)
        {
            if (comparer == null)
            {
                return default(T);
            }
            T res = default(T);
            Util.InvokeIfNeeded(() =>
            {
                lock (_itemsLockObject)
                {
                    foreach (T itm in _items.Items)
                    {
                        if (comparer(itm))
                        {
                            res = itm;
                            break;
                        }
                    }
                }
            }, "GetSingleFromLoaded");
            return res;
        }

        /// <summary>
        /// The load follows the configured type: in SingleItem mode nothing is fetched here, so
        /// only items loaded earlier are returned.
        /// </summary>
        public List<T> GetAll(bool dontInvoke = false)
        {
            EnsureDataLoaded(null, null, dontInvoke);
            return _items.Items;
        }

        /// <summary>
        /// An unknown parent gives a new empty list rather than null, whereas
        /// GetSelectableItems(parentId) returns null in that case.
        /// </summary>
        public List<T> GetAll(int parentId)
        {
            EnsureDataLoaded(null, Util.GetIdListFromId(parentId), false);
            if (_itemsGroupedByParentKey.ContainsKey(parentId))
            {
                return _itemsGroupedByParentKey[parentId].Items;
            }
            return new List<T>();
        }

        /// <summary>
        /// Counts without loading. A missing list counts as 0.
        /// </summary>
        public int GetExistingItems()
        {
            if (_items?.Items == null)
            {
                return 0;
            }
            return _items.Items.Count;
        }

        /// <summary>
        /// Returns ItemsAndHeaders rather than Items, after the same load as GetAll.
        /// </summary>
        public ObservableCollection<T> GetSelectableItems()
        {
            EnsureDataLoaded(null, null, false);
            return _items.ItemsAndHeaders;
        }

        public ObservableCollection<T> GetSelectableItems(int parentId)
        {
            EnsureDataLoaded(null, Util.GetIdListFromId(parentId), false);
            if (_itemsGroupedByParentKey.ContainsKey(parentId))
            {
                return _itemsGroupedByParentKey[parentId].ItemsAndHeaders;
            }
            return null;
        }
        /// <summary>
        /// Puts a server result into this office: an item already cached is loaded again in place,
        /// a new one is added. The load type tells what the result covers: All the whole list,
        /// ByParentKey the lists of the given parent ids, SingleEntities only the items it holds.
        /// </summary>
        public void LoadResults(ResultContainer result, List<int> parentIds)
        {
            lock (_ensureDataLoadedLock)
            {
                foreach (CacheItemModelBase model in result.Items)
                {
                    T itm;
                    if (!_itemsLookup.TryGetValue(model.Id, out itm) || itm == null)
                    {
                        itm = new T();
                        // Each model is cast to M, so a result holding another model type throws
                        // here.
                        itm.Load((M)model);
                        itm.PostLoadActions();
                        itm.LastUpdateTime = result.UpdateTime;
                        AddItemToList(itm);
                    }
                    else
                    {
                        itm.Load((M)model);
                        itm.PostLoadActions();
                        itm.LastUpdateTime = result.UpdateTime;
                    }
                    // Only ByParentKey results fill the per-parent lists. The Contains check keeps
                    // an item from being listed twice under one parent.
                    if (result.LoadType == ResultContainer.CacheLoadTypes.ByParentKey)
                    {
                        ItemList<T, M> lst = GetOrCreateListForParentId(itm.ParentId);
                        if (!lst.Items.Contains(itm))
                        {
                            lst.Add(itm);
                        }
                    }
                }

                // Example: a ByParentKey result for parentIds [3, 4] with rows only for parent 3
                // still marks both lists fully loaded. An empty list is created for 4, so parent 4
                // counts as loaded from then on.
                if (result.LoadType == ResultContainer.CacheLoadTypes.All)
                {
                    _items.CacheState = ItemList<T, M>.CacheStates.AllDataLoaded;
                }
                else if (result.LoadType == ResultContainer.CacheLoadTypes.ByParentKey && parentIds != null)
                {
                    foreach (int parentId in parentIds)
                    {
                        GetOrCreateListForParentId(parentId).CacheState = ItemList<T, M>.CacheStates.AllDataLoaded;
                    }
                }
            }
        }
        #endregion

        #region Handling list maintenance
        /// <summary>
        /// Only the master list's state is reset. Items, the lookup and the parent lists stay, and
        /// reads that need the whole list load it again.
        /// </summary>
        internal void ForgetCache()
        {
            _items.CacheState = ItemList<T, M>.CacheStates.NoData;
        }

        /// <summary>
        /// Chooses among five cases from id, parentId and delete. loadData starts from the item
        /// type's ClearCacheBehavior and, when still set, ends in one LoadItems call with
        /// loadSingle true.
        /// </summary>
        internal void ClearCache(int id, int parentId, bool delete)
        {
            // A throwaway instance is created only to read the type's ClearCacheBehavior.
            T tempCheck = Activator.CreateInstance<T>() as T;

            bool loadData = (tempCheck.ClearCacheBehavior == CacheItem<M>.ClearCacheReloadBehavior.ImmediateReload);
            List<int> defaultItemsIds = null;
            List<int> idsList = null;
            if (id == 0 && parentId == 0)
            {
                // no id, no parent, it's a general clear all...
                loadData = loadData && (_items.CacheState != ItemList<T, M>.CacheStates.NoData);
                // Reloads only if the type asks for it and something had been loaded before. Every
                // list, parent lists included, becomes NoData either way.
                _items.CacheState = ItemList<T, M>.CacheStates.NoData;
                foreach (ItemList<T, M> lst in _itemsGroupedByParentKey.Values)
                {
                    lst.CacheState = ItemList<T, M>.CacheStates.NoData;
                }
            }
            else if (id == 0 && parentId != 0)
            {
                // parent set, but no id, this is an update for a specific parent child collecrion
                if (!_itemsGroupedByParentKey.ContainsKey(parentId))
                {
                    return;
                }
                // Here the type's reload behaviour is not consulted: the parent's list is reloaded
                // whenever it held data.
                loadData = (_itemsGroupedByParentKey[parentId].CacheState != ItemList<T, M>.CacheStates.NoData);
                idsList = Util.GetIdListFromId(parentId);
                _itemsGroupedByParentKey[parentId].CacheState = ItemList<T, M>.CacheStates.NoData;
            }
            else if (delete)
            {
                // Deletes never reload. The item leaves the master list, every parent list and the
                // lookup, and parent lists emptied this way are kept.
                loadData = false;
                if (_itemsLookup.ContainsKey(id))
                {
                    T itm = _itemsLookup[id];
                    Util.InvokeIfNeeded(() =>
                    {
                        lock (_itemsLockObject)
                        {
                            _items.Remove(itm);
                        }
                    }, "ClearCache");
                    foreach (ItemList<T, M> lst in _itemsGroupedByParentKey.Values)
                    {
                        lst.Remove(itm);
                    }
                    T tmp;
                    _itemsLookup.TryRemove(id, out tmp);
                }
            }
            else
            {
                if (parentId != 0)
                {
                    ItemList<T, M> parentItemList;
                    // Example: for id 7 with parent 3 fully loaded and ImmediateReload set,
                    // LoadItems receives the lists built from 7 and 3. If parent 3 is not fully
                    // loaded, id 7 is only dropped from the lookup and fetched on demand.
                    if (_itemsGroupedByParentKey.TryGetValue(parentId, out parentItemList) &&
                    parentItemList.CacheState == ItemList<T, M>.CacheStates.AllDataLoaded)
                    {
                        idsList = Util.GetIdListFromId(parentId);
                        defaultItemsIds = Util.GetIdListFromId(id);
                    }
                    else
                    {
                        loadData = false;
                        T tmp;
                        _itemsLookup.TryRemove(id, out tmp);
                    }
                }
                // if there is no parent, then this cache containe s all data, only do something if there are items with this id,
                // or the entire cache is loaded, otherwise the id will load itself ondemand whenever needed
                else if (_itemsLookup.ContainsKey(id) || _items.CacheState == ItemList<T, M>.CacheStates.AllDataLoaded)
                {
                    // With ImmediateReload the item is fetched again. Otherwise dropping it from
                    // the lookup makes the next request for it load it.
                    if (loadData)
                    {
                        defaultItemsIds = Util.GetIdListFromId(id);
                    }
                    else
                    {
                        T tmp;
                        _itemsLookup.TryRemove(id, out tmp);
                    }
                }
            }

            if (loadData)
            {
                LoadItems(defaultItemsIds, idsList, true);
            }
        }
        #endregion

        #region Methods to load items from the database
        /// <summary>
        /// With loadSingle false the ids are dropped, so the request covers the whole list or the
        /// given parents. Failures are logged with the type, keys and flag and are not rethrown, so
        /// callers see no exception.
        /// </summary>
        private void LoadItems(List<int> ids, List<int> parentIds, bool loadSingle)
        {
            try
            {
                int OFF_Id = _OFF_Id;

                if (!loadSingle)
                {
                    ids = null;
                }

                // A fresh instance of the item type supplies GetData for this office id.
                CacheItem<M> item = Activator.CreateInstance<T>() as T;
                List<ResultContainer> l = item.GetData(OFF_Id, parentIds, ids);

                Cache.LoadData(l, ids, parentIds);
            }
            catch (Exception ex)
            {
                Util.LogError(ex, "Cache type: " + typeof(T).FullName + ",key:" + (ids == null ? "NULL" : string.Join(",", ids)) + ", parentKey:" + (parentIds == null ? "NULL" : string.Join(",", parentIds)) + ", loadSingle:" + loadSingle.ToString());

            }
        }
        #endregion

        #region G.U.I. add new item in the grid (and used to set empty item)
        /// <summary>
        /// Builds an item from a model without calling Load. The model is assigned directly, the
        /// item is marked as Data and stamped with the current time, then added through
        /// AddItemToList.
        /// </summary>
        private T AddItem(M model)
        {
            T itm = new T();
            itm.Model = model;
            itm.PostLoadActions();
            itm.Type = SelectableItem.Types.Data;
            itm.LastUpdateTime = DateTime.Now;
            AddItemToList(itm);
            return itm;
        }
        /// <summary>
        /// Moves to the dispatcher thread when there is an application and the caller is not on it,
        /// and waits for the add to finish. Exceptions are logged on both paths.
        /// </summary>
        private void AddItemToList(T itm)
        {
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            {
                try
                {
                    LocalAddItemToList(itm);
                }
                catch (Exception ex)
                {
                    Util.LogError(ex);
                }
                return;
            }
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        LocalAddItemToList(itm);
                    }
                    catch (Exception ex)
                    {
                        Util.LogError(ex);
                    }
                }), DispatcherPriority.DataBind);
            }
        }
        /// <summary>
        /// An item whose id is already in the lookup is ignored, so at most one item per id is
        /// added through here. The lookup and the master list are updated together under
        /// _itemsLockObject.
        /// </summary>
        private void LocalAddItemToList(T itm)
        {
            try
            {
                Util.InvokeIfNeeded(() =>
                {
                    lock (_itemsLockObject)
                    {
                        if (!_itemsLookup.ContainsKey(itm.Id))
                        {
                            _itemsLookup[itm.Id] = itm;
                            _items.Add(itm);
                        }
                    }
                }, "LoacalAddItemToList");
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }
        }
        #endregion
    }
}
