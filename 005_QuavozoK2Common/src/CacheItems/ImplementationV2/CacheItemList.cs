/*
 * Keeps one CacheItemListOffice per office id and routes each request to the office for that id.
 * GetOffice creates offices on demand under a lock. Most lookups may create the office, while
 * ForgetCache and cache clearing only touch one that already exists. An office id of 0 never
 * reaches an office: calls return null, default, 0 or an empty string, and IsDataLoaded returns
 * true. Each office receives the refresh data type and cache load type when it is created. Default
 * items, codes and names are answered by reading the office's items.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Cache;
using static Quavozo.K2.Model.RefreshDataMessage;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class CacheItemList<T, M> : ICacheItemList
        where T : CacheItem<M>, new()
        where M : CacheItemModelBase, new()
    {
        /// <summary>
        /// Passed to each office when it is created. It is also used when handing selectable items
        /// to a FilteredList and sent with global refresh messages.
        /// </summary>
        private DataTypes _refreshDataType;

        public DataTypes RefreshDataType
        {
            get { return _refreshDataType; }
            // Offices that already exist keep the value they were built with. A change only
            // reaches offices created afterwards and the calls in this class that read the field
            // directly.
            set
            {
                if (_refreshDataType != value)
                {
                    _refreshDataType = value;
                }
            }
        }

        /// <summary>
        /// Every read and write of _offices happens inside a lock on this object.
        /// </summary>
        private Object _officeLockObject = new object();
        protected Dictionary<int, CacheItemListOffice<T, M>> _offices = new Dictionary<int, CacheItemListOffice<T, M>>();
        /// <summary>
        /// Handed to each new office, where it picks the loading strategy. It is Auto unless the
        /// second constructor sets it.
        /// </summary>
        private ResultContainer.CacheLoadTypes _cacheLoadType = ResultContainer.CacheLoadTypes.Auto;

        public ResultContainer.CacheLoadTypes CacheLoadType
        {
            get
            {
                return _cacheLoadType;
            }
            set
            {
                if (_cacheLoadType != value)
                {
                    _cacheLoadType = value;
                }
            }
        }

        public CacheItemList(DataTypes refreshDataType)
        {
            _refreshDataType = refreshDataType;
        }

        public CacheItemList(DataTypes refreshDataType, ResultContainer.CacheLoadTypes cacheLoadTypes)
        {
            _refreshDataType = refreshDataType;
            _cacheLoadType = cacheLoadTypes;
        }

        /// <summary>
        /// Returns the office for OFF_Id. It returns null for 0, or when the office does not exist
        /// and createNew is false. With createNew true, a missing office is created and stored.
        /// </summary>
        public CacheItemListOffice<T, M> GetOffice(int OFF_Id, bool createNew)
        {
            if (OFF_Id == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = null;
            bool officeExists;
            lock (_officeLockObject)
            {
                officeExists = _offices.ContainsKey(OFF_Id);
            }
            // The office is built outside the lock, so under a race one spare instance can be made
            // and thrown away; the one stored in the dictionary wins.
            if (!officeExists && createNew)
            {
                office = new CacheItemListOffice<T, M>(OFF_Id, _refreshDataType, _cacheLoadType);
            }
            lock (_officeLockObject)
            {
                if (!_offices.ContainsKey(OFF_Id))
                {
                    if (!createNew)
                    {
                        return null;
                    }
                    _offices[OFF_Id] = office;
                }
                return _offices[OFF_Id];
            }
        }
        
        /// <summary>
        /// loadIfNotExists only decides whether a missing office may be created. Once an office
        /// exists, the office loads the id on demand either way.
        /// </summary>
        public T GetSingle(int OFF_Id, int id, bool loadIfNotExists = true)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return default(T);
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, loadIfNotExists);
            if (office == null)
            {
                return default(T);
            }
            return office.GetSingle(id);
        }
         
        public List<T> GetMultiple(int OFF_Id, List<int> ids, bool loadIfNotExists = true)
        {
            // A null or empty id list yields null, not an empty list.
            if (OFF_Id == 0 || ids == null || ids.Count == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, loadIfNotExists);
            if (office == null)
            {
                return null;
            }
            return office.GetMultiple(ids);
        }

        public void EnsureDataLoaded(int OFF_Id, List<int> ids, List<int> parentIds)
        {
            if (OFF_Id == 0 || ids == null || ids.Count == 0)
            {
                return;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return;
            }
            office.EnsureDataLoaded(ids, parentIds);
        }

        /// <summary>
        /// With no office id there is nothing to load, so the data is reported as loaded.
        /// </summary>
        public bool IsDataLoaded(int OFF_Id, int? id, int? parentId)
        {
            if (OFF_Id == 0)
            {
                return true;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return true;
            }
            return office.IsDataLoaded(id, parentId);
        }

        /// <summary>
        /// Searches only what the office already holds. The office is created if missing, but no
        /// load is triggered.
        /// </summary>
        public T GetSingleFromLoaded(int OFF_Id, Predicate<T> comparer)
        {
            if (OFF_Id == 0 || comparer == null)
            {
                return default(T);
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return default(T);
            }
            return office.GetSingleFromLoaded(comparer);
        }

        public List<T> GetAll(int OFF_Id, bool dontInvoke = false)
        {
            if (OFF_Id == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return null;
            }
            return office.GetAll(dontInvoke);
        }

        public List<T> GetAll(int OFF_Id, int parentId)
        {
            if (OFF_Id == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return null;
            }
            return office.GetAll(parentId);
        }

        /// <summary>
        /// Loads the full list first through GetAll(false). It then returns the first item of type
        /// Data whose Default flag is set, or default(T) when none is.
        /// </summary>
        public T GetDefault(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return default(T);
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return default(T);
            }
            List<T> items = office.GetAll(false);
            foreach (T item in items)
            {
                CacheItem<M> itm = item as CacheItem<M>;
                if (itm != null)
                {
                    if (itm.Type == SelectableItem.Types.Data && itm.Default)
                    {
                        return item;
                    }
                }
            }
            return default(T);
        }

        /// <summary>
        /// Example: for items [A, B] where only B is a Data item with Default set, B is returned.
        /// With no such item, A is returned, as the first item whatever its type. An empty list
        /// gives null.
        /// </summary>
        public T GetDefaultOrFirst(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return default(T);
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return default(T);
            }
            T first = null;
            List<T> items = office.GetAll(false);
            foreach (T item in items)
            {
                if (first == null)
                {
                    first = item;
                }
                CacheItem<M> itm = item as CacheItem<M>;
                if (itm != null)
                {
                    if (itm.Type == SelectableItem.Types.Data && itm.Default)
                    {
                        return item;
                    }
                }
            }
            return first;
        }

        /// <summary>
        /// Counts the items the office holds right now without triggering a load, though the office
        /// itself is created if missing.
        /// </summary>
        public int GetExistingItems(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return 0;
            }
            return office.GetExistingItems();
        }

        public ObservableCollection<T> GetSelectableItems(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return null;
            }
            return office.GetSelectableItems();
        }

        /// <summary>
        /// Fetching the selectable items loads the office's data first, and the FilteredList
        /// receives them together with this list's data type. For OFF_Id 0 the FilteredList
        /// receives null.
        /// </summary>
        public void LoadSelectableItems(int OFF_Id, SelectableItem.Types types, FilteredList<T, M> filter)
        {
            filter.UpdateFilteredList(OFF_Id, _refreshDataType, GetSelectableItems(OFF_Id), types);
        }

        public ObservableCollection<T> GetSelectableItems(int OFF_Id, int parentId)
        {
            if (OFF_Id == 0)
            {
                return null;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, true);
            if (office == null)
            {
                return null;
            }
            return office.GetSelectableItems(parentId);
        }

        public void LoadSelectableItems(int OFF_Id, int parentId, SelectableItem.Types type, FilteredList<T, M> filter)
        {
            filter.UpdateFilteredList(OFF_Id, _refreshDataType, GetSelectableItems(OFF_Id, parentId), type);
        }

        /// <summary>
        /// Unlike GetSingle, this never returns null. A missing item throws
        /// ArgumentOutOfRangeException naming the type, id and office id.
        /// </summary>
        private CacheItem<M> GetSelectableItem(int OFF_Id, int id)
        {
            T itm = GetSingle(OFF_Id, id, true);
            if (itm == null)
            {
                throw new ArgumentOutOfRangeException("CacheItemList of type " + typeof(T).Name + " does not contain an entry for id=" + id.ToString() + " with OFF_Id=" + OFF_Id.ToString());
            }
            CacheItem<M> csi = itm as CacheItem<M>;
            if (csi == null)
            {
                throw new InvalidCastException("Cannot convert type " + typeof(T).Name + " to CacheItem");
            }
            return csi;
        }

        /// <summary>
        /// Same lookup and checks as GetSelectableItem; only the cast message differs.
        /// </summary>
        private CacheItem<M> GetDataItem(int OFF_Id, int id)
        {
            T itm = GetSingle(OFF_Id, id, true);
            if (itm == null)
            {
                throw new ArgumentOutOfRangeException("CacheItemList of type " + typeof(T).Name + " does not contain an entry for id=" + id.ToString() + " with OFF_Id=" + OFF_Id.ToString());
            }
            CacheItem<M> csi = itm as CacheItem<M>;
            if (csi == null)
            {
                throw new InvalidCastException("Cannot convert type " + typeof(T).Name + " to DataItem");
            }
            return csi;
        }

        /// <summary>
        /// Returns an empty string when the office id or id is zero. Otherwise a missing item
        /// throws through GetSelectableItem.
        /// </summary>
        public string GetCode(int OFF_Id, int id)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return "";
            }
            return GetSelectableItem(OFF_Id, id).Code;
        }

        public string GetName(int OFF_Id, int id)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return "";
            }
            return GetSelectableItem(OFF_Id, id).Name;
        }

        /// <summary>
        /// 0 means both "no office id" and "no default item found".
        /// </summary>
        public int GetDefaultId(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }
            T itm = GetDefault(OFF_Id);
            CacheItem<M> csi = itm as CacheItem<M>;
            if (csi != null)
            {
                return csi.Id;
            }
            return 0;
        }

        public int GetDefaultOrFirstId(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }
            T itm =  GetDefaultOrFirst(OFF_Id);
            CacheItem<M> csi = itm as CacheItem<M>;
            if (csi != null)
            {
                return csi.Id;
            }
            return 0;
        }

        /// <summary>
        /// Only sends a refresh message through GlobalData.Exchange when one is set, carrying this
        /// list's data type. The local cache is not touched here.
        /// </summary>
        public void TriggerGlobalCacheRefresh(int OFF_Id, int id = 0, int parentId = 0, bool delete = false)
        {
            GlobalData.Exchange?.RefreshData(OFF_Id, id, parentId, _refreshDataType, delete);
        }

        /// <summary>
        /// Clears or reloads the matching entries of an existing office through ClearCache. A
        /// missing office is not created.
        /// </summary>
        public void SetDataDirtyInternallyInCache(int OFF_Id, int id, int parentId, bool delete, bool sendMessage = true)
        {
            if (OFF_Id == 0)
            {
                return;
            }
            ClearCache(OFF_Id, id, parentId, delete);
        }

        /// <summary>
        /// Without a delete flag a removal is handled as a change.
        /// </summary>
        public void SetDataDirtyInternallyInCache(int OFF_Id, int id, int parentId)
        {
            SetDataDirtyInternallyInCache(OFF_Id, id, parentId, false);
        }

        /// <summary>
        /// Marks the office's whole list as not loaded, so later reads that need the whole list
        /// load it again. An office that does not exist is left alone.
        /// </summary>
        public void ForgetCache(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, false);
            if (office != null)
            {
                office.ForgetCache();
            }
        }
        
        private void ClearCache(int OFF_Id, int id, int parentId, bool delete)
        {
            if (OFF_Id == 0)
            {
                return;
            }
            CacheItemListOffice<T, M> office = GetOffice(OFF_Id, false);
            if (office != null)
            {
                office.ClearCache(id, parentId, delete);
            }
        }

        /// <summary>
        /// Routes a server result to the office named in the result itself, creating that office if
        /// needed.
        /// </summary>
        public void LoadResults(ResultContainer result, List<int> parentIds)
        {
            if (result.OFF_Id == 0)
            {
                return;
            }
            CacheItemListOffice<T, M> office = GetOffice(result.OFF_Id, true);
            if (office == null)
            {
                return;
            }
            office.LoadResults(result, parentIds);
        }
    }
}
