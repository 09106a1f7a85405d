/*
 * Wraps a CacheItemList and applies a fixed predicate to some of what it returns. Only the two
 * GetAll overloads filter, and each builds a new list from the matching items. Single, multiple,
 * default and load-state calls pass straight through to the wrapped list unfiltered. For
 * selectable items the predicate is handed to the FilteredList rather than applied here.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model.Cache;
using static Quavozo.K2.Model.RefreshDataMessage;
using Quavozo.Utility;
namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class CacheFilter<T, M> where T : CacheItem<M>, new()
        where M : CacheItemModelBase, new()
            {
        private CacheItemList<T, M> _cache;
        /// <summary>
        /// The same predicate serves both GetAll overloads and is passed on to the FilteredList in
        /// LoadSelectableItems.
        /// </summary>
        private Predicate<T> _filter;

        public CacheFilter(CacheItemList<T, M> cache, Predicate<T> filter)
        {
            _cache = cache;
            _filter = filter;
        }

        public T GetSingle(int OFF_Id, int id, bool loadIfNotExists = true)
        {
            return _cache.GetSingle(OFF_Id, id, loadIfNotExists);
        }

        public List<T> GetMultiple(int OFF_Id, List<int> ids, bool loadIfNotExists = true)
        {
            return _cache.GetMultiple(OFF_Id, ids, loadIfNotExists);
        }

        public void EnsureDataLoaded(int OFF_Id, List<int> ids, List<int> parentIds)
        {
            _cache.EnsureDataLoaded(OFF_Id, ids, parentIds);
        }

        public bool IsDataLoaded(int OFF_Id, int? id, int? parentId)
        {
            return _cache.IsDataLoaded(OFF_Id, id, parentId);
        }

        public T GetSingleFromLoaded(int OFF_Id, Predicate<T> comparer)
        {
            return _cache.GetSingleFromLoaded(OFF_Id, comparer);
        }

        public List<T> GetAll(int OFF_Id, bool dontInvoke = false)
        {
            var tst = _cache.GetAll(OFF_Id, dontInvoke);
            // Each item of the wrapped list is tested, and the matches are copied into a new list,
            // so adding to or removing from the returned list leaves the cached list untouched.
            var res = tst.Where(a => _filter.Invoke(a));
            return new List<T>(res);
        }

        public List<T> GetAll(int OFF_Id, int parentId)
        {
            var tst = _cache.GetAll(OFF_Id, parentId);
            var res = tst.Where(a => _filter.Invoke(a));
            return new List<T>(res);
        }

        public T GetDefault(int OFF_Id)
        {
            return _cache.GetDefault(OFF_Id);
        }

        public T GetDefaultOrFirst(int OFF_Id)
        {
            return _cache.GetDefaultOrFirst(OFF_Id);
        }

        public void LoadSelectableItems(int OFF_Id, SelectableItem.Types types, FilteredList<T, M> filter)
        {
            // The predicate is set before delegating, so the FilteredList already holds it when
            // the wrapped list calls its UpdateFilteredList.
            filter.CacheFilterFilter = _filter;
            _cache.LoadSelectableItems(OFF_Id, types, filter);
        }
    }
}
