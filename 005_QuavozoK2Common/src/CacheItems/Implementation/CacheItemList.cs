/*
 * Keeps one CacheItemListOffice<T> per office id and hands each read or invalidation to that
 * office. Office id 0, or an office that cannot be found, gives null, default, 0 or "" instead of
 * a call. Reads create the office on demand through GetOffice with createNew true (GetSingle only
 * when loadIfNotExists is true). ForgetCache and the clearing methods pass false, so invalidating
 * an office that was never read does nothing. The refresh data type and load type chosen at
 * construction go to each new office, and the refresh data type also goes to GlobalData.Exchange
 * in TriggerGlobalCacheRefresh.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Windows.Controls;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    public class CacheItemList<T> where T : DataItem, new()
    {
        public enum CacheType
        {
            LoadSingle = 1,
            LoadParentId = 2,
            LoadAll = 3
        }

        public enum CacheLoadTypes
        {
            SingleEntities = 1,
            ByParentKey = 2,
            All = 3
        }

        /// <summary>
        /// Passed to each new office and sent with every TriggerGlobalCacheRefresh call.
        /// </summary>
        private RefreshDataMessage.DataTypes _refreshDataType;
        /// <summary>
        /// Guards every read and write of _offices inside GetOffice.
        /// </summary>
        private object _officeLockObject = new object();

        /// <summary>
        /// Keyed by office id. This class adds entries only in GetOffice and removes none, so an
        /// office, once created, is reused for the life of this list.
        /// </summary>
        protected Dictionary<int, CacheItemListOffice<T>> _offices = new Dictionary<int, CacheItemListOffice<T>>();

        /// <summary>
        /// Stays All unless the two-argument constructor is used. It is handed unchanged to each
        /// office created in GetOffice.
        /// </summary>
        private CacheLoadTypes _cacheLoadTypes = CacheLoadTypes.All;

        public CacheItemList(RefreshDataMessage.DataTypes refreshDataType)
        {
            _refreshDataType = refreshDataType;
        }
        public CacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheLoadTypes cacheLoadTypes)
        {
            _refreshDataType = refreshDataType;
            _cacheLoadTypes = cacheLoadTypes;
        }

        /// <summary>
        /// Returns null for office id 0. With createNew false it returns the stored office or null
        /// and never adds one. With createNew true it returns the stored office, adding one first
        /// if none is stored.
        /// </summary>
        public CacheItemListOffice<T> GetOffice(int OFF_Id, bool createNew)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = null;
            bool offExists;

            // This first check only decides whether to build a new office. Its answer may be stale
            // by the second lock, which is why the key is tested again there.
            lock (_officeLockObject)
            {
                offExists = _offices.ContainsKey(OFF_Id);
            }

            // The office is built outside the lock. If the key is present by the time the lock is
            // held again, this instance is dropped and the stored one is returned.
            if (!offExists & createNew)
            {
                off = new CacheItemListOffice<T>(OFF_Id, _refreshDataType, _cacheLoadTypes);
            }
            
            lock (_officeLockObject)
            {
                if (!_offices.ContainsKey(OFF_Id))
                {
                    // Reached only when no office is stored, so a lookup with createNew false
                    // leaves the dictionary unchanged.
                    if (!createNew)
                    {
                        return null;
                    }
                    
                    _offices[OFF_Id] = off;
                }

                return _offices[OFF_Id];
            }
        }

        /// <summary>
        /// Item ids are passed to the office as decimal strings, so id 42 looks up key "42". With
        /// loadIfNotExists false and no office yet for OFF_Id, the result is default and no office
        /// is created.
        /// </summary>
        public T GetSingle(int OFF_Id, int id, bool loadIfNotExists = true)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return default(T);
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, loadIfNotExists);

            if (off == null)
            {
                return default(T);
            }
            
            return off.GetSingle(id.ToString());
        }

        /// <summary>
        /// Always creates the office if needed. The predicate is handed to the office unchanged.
        /// </summary>
        public T GetSingleFromLoaded(int OFF_Id, Predicate<T> comparer)
        {
            if (OFF_Id == 0 || comparer == null)
            {
                return default(T);
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return default(T);
            }

            return off.GetSingleFromLoaded(comparer);
        }

        /// <summary>
        /// dontInvoke is passed straight through to the office's GetAll.
        /// </summary>
        public List<T> GetAll(int OFF_Id, bool dontInvoke = false)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return null;
            }

            return off.GetAll(dontInvoke);
        }

        /// <summary>
        /// The parent id becomes the office key as its decimal string, the same form
        /// ClearCacheParentId receives from SetDataDirtyInternallyInCache.
        /// </summary>
        public List<T> GetAll(int OFF_Id, int parentId)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return null;
            }

            return off.GetAll(parentId.ToString());
        }

        /// <summary>
        /// Both parent ids are combined into one key by Util.GetKeyFromId, and the office is asked
        /// for the items under that key.
        /// </summary>
        public List<T> GetAll(int OFF_Id, int parentId1, int parentId2)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return null;
            }

            return off.GetAll(Util.GetKeyFromId(parentId1, parentId2));
        }

        /// <summary>
        /// Walks the office's full list in order and returns the first item that is a
        /// SelectableItem whose Type is Selectable and whose Default is true. Items of other types
        /// or kinds are skipped, and default is returned when nothing matches or the list is empty.
        /// </summary>
        public T GetDefault(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return default(T);
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return default(T);
            }

            List<T> items = off.GetAll();

            foreach (T itm in items)
            {
                SelectableItem selItm = itm as SelectableItem;
                
                if (selItm != null)
                {
                    if (selItm.Type == SelectableItem.Types.Selectable && selItm.Default == true)
                    {
                        return itm;
                    }
                }
            }

            return default(T);
        }

        /// <summary>
        /// Same scan as GetDefault, but it also remembers the first item in the list whatever its
        /// kind or type. For [A, B] where only B is a selectable default, the result is B. For [A,
        /// C] with no default, it is A. For an empty list, it is default.
        /// </summary>
        public T GetDefaultOrFirst(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return default(T);
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return default(T);
            }

            List<T> items = off.GetAll();

            T firstFound = default(T);

            foreach (T itm in items)
            {
                if (firstFound == null)
                {
                    firstFound = itm;
                }

                SelectableItem selItm = itm as SelectableItem;

                if (selItm != null)
                {
                    if (selItm.Type == SelectableItem.Types.Selectable && selItm.Default == true)
                    {
                        return itm;
                    }
                }
            }

            return firstFound;
        }

        /// <summary>
        /// Returns 0 for office id 0; otherwise the office's own count, creating the office first
        /// if needed.
        /// </summary>
        public int GetExistingItems(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return 0;
            }

            return off.GetExistingItems();
        }

        /// <summary>
        /// Returns the office's collection, not a copy made here, so changes the office makes to it
        /// reach any binding that holds it.
        /// </summary>
        public ObservableCollection<T> GetSelectableItems(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return null;
            }

            return off.GetSelectableItems();
        }

        /// <summary>
        /// filter must not be null. For office id 0, UpdateFilteredList receives a null collection.
        /// </summary>
        public void LoadSelectableItems(int OFF_Id, SelectableItem.Types types, FilteredList<T> filter)
        {
            filter.UpdateFilteredList(GetSelectableItems(OFF_Id), types);
        }

        public ObservableCollection<T> GetSelectableItems(int OFF_Id, int parentId)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, true);

            if (off == null)
            {
                return null;
            }

            return off.GetSelectableItems(parentId.ToString());
        }

        /// <summary>
        /// Same as the overload above, but the collection comes from the office's entries under
        /// this parent id.
        /// </summary>
        public void LoadSelectableItems(int OFF_Id, int parentId, SelectableItem.Types type, FilteredList<T> filter)
        {
            filter.UpdateFilteredList(GetSelectableItems(OFF_Id, parentId), type);
        }

        /// <summary>
        /// Unlike the public getters, this throws instead of returning default.
        /// ArgumentOutOfRangeException means no item was found, and InvalidCastException means T
        /// does not derive from SelectableItem.
        /// </summary>
        private SelectableItem GetSelectableItem(int OFF_Id, int id)
        {
            T itm = GetSingle(OFF_Id, id);

            if (itm == null)
            {
                throw new ArgumentOutOfRangeException("CacheItemList of type " + typeof(T).Name + " does not contain an entry for id=" + id + " with OFF_Id=" + OFF_Id);
            }

            SelectableItem selItm = itm as SelectableItem;

            if (selItm == null)
            {
                throw new InvalidCastException("Cannot convert type " + typeof(T).Name + " to SelectableItem");
            }

            return selItm;
        }

        private DataItem GetDataItem(int OFF_Id, int id)
        {
            T itm = GetSingle(OFF_Id, id);

            if (itm == null)
            {
                throw new ArgumentOutOfRangeException("CacheItemList of type " + typeof(T).Name + " does not contain an entry for id=" + id + " with OFF_Id=" + OFF_Id);
            }

            DataItem dataItm = itm as DataItem;

            if (dataItm == null)
            {
                throw new InvalidCastException("Cannot convert type " + typeof(T).Name + " to DataItem");
            }

            return dataItm;
        }

        /// <summary>
        /// Zero ids give "". Any other id must resolve to an item, or GetSelectableItem throws.
        /// </summary>
        public string GetCode(int OFF_Id, int id)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return "";
            }

            SelectableItem selItm = GetSelectableItem(OFF_Id, id);

            return selItm.Code;
        }

        /// <summary>
        /// Zero ids give "". Any other id must resolve to an item, or GetSelectableItem throws.
        /// </summary>
        public string GetName(int OFF_Id, int id)
        {
            if (OFF_Id == 0 || id == 0)
            {
                return "";
            }

            SelectableItem itm = GetSelectableItem(OFF_Id, id);

            return itm.Name;
        }

        /// <summary>
        /// Gives 0 both for office id 0 and when no item is marked as the selectable default.
        /// </summary>
        public int GetDefaultId(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }

            T itm = GetDefault(OFF_Id);

            SelectableItem selectableItm = itm as SelectableItem;

            if (selectableItm != null)
            {
                return selectableItm.Id;
            }

            return 0;
        }

        /// <summary>
        /// Gives 0 when the list is empty or its first item is not a SelectableItem.
        /// </summary>
        public int GetDefaultOrFirstId(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return 0;
            }

            T itm = GetDefaultOrFirst(OFF_Id);

            SelectableItem selectableItm = itm as SelectableItem;

            if (selectableItm != null)
            {
                return selectableItm.Id;
            }

            return 0;
        }

        /// <summary>
        /// Only notifies the exchange and clears nothing here. When GlobalData.Exchange is null,
        /// the call does nothing.
        /// </summary>
        public void TriggerGlobalCacheRefresh(int OFF_Id, int id = 0, int parentId = 0, bool delete = false)
        {
            if (GlobalData.Exchange != null)
            {
                GlobalData.Exchange.RefreshData(OFF_Id, id, parentId, _refreshDataType, delete);
            }
        }

        /// <summary>
        /// Sets data dirty, with the exception that it does not call the exchange routine to refresh remote clients.
        /// This call is triggered by exchange *because* of a remote client refresh. So by doing the cache clear again
        /// causes the exchange to call calling... and so on.
        /// </summary>
        public void SetDataDirtyInternallyInCache(int OFF_Id, int id, int parentId, bool delete, bool sendMessage = true)
        {
            if (OFF_Id == 0)
            {
                return;
            }

            // The most specific value wins. With id 5 and parentId 9, only item "5" is cleared.
            // With id 0 and parentId 9, the entries under parent key "9" are cleared. With both 0,
            // the whole office is cleared.
            if (id != 0)
            {
                ClearCache(OFF_Id, id, delete);
            }
            else if (parentId != 0)
            {
                ClearCacheParentId(OFF_Id, parentId.ToString());
            }
            else
            {
                ClearCache(OFF_Id);
            }
        }

        /// <summary>
        /// Without a delete flag a removal is handled as a change.
        /// </summary>
        public void SetDataDirtyInternallyInCache(int OFF_Id, int id, int parentId)
        {
            SetDataDirtyInternallyInCache(OFF_Id, id, parentId, false);
        }

        /// <summary>
        /// Never creates an office. An office that was never read has nothing to forget.
        /// </summary>
        public void ForgetCache(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, false);

            if (off != null)
            {
                off.ForgetCache();
            }
        }

        /// <summary>
        /// Clears the whole office, and only if one already exists.
        /// </summary>
        private void ClearCache(int OFF_Id)
        {
            if (OFF_Id == 0)
            {
                return;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, false);

            if (off != null)
            {
                off.ClearCache();
            }
        }

        /// <summary>
        /// The id is passed as its decimal string together with the delete flag, which the office
        /// receives unchanged.
        /// </summary>
        private void ClearCache(int OFF_Id, int id, bool delete)
        {
            if (OFF_Id == 0)
            {
                return;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, false);

            if (off != null)
            {
                off.ClearCache(id.ToString(), delete);
            }
        }

        /// <summary>
        /// Takes the parent key as a string, so any key form the office uses can be passed,
        /// including one built by Util.GetKeyFromId.
        /// </summary>
        protected void ClearCacheParentId(int OFF_Id, string parentKey)
        {
            if (OFF_Id == 0)
            {
                return;
            }

            CacheItemListOffice<T> off = GetOffice(OFF_Id, false);
            
            if (off != null)
            {
                off.ClearCacheParentId(parentKey);
            }
        }

    }
}
