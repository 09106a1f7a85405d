/*
 * Keeps a filtered, sorted view over a cache item collection for a selection control. View is null
 * until UpdateFilteredList builds it, and each later call replaces it. FilterItems hides inactive
 * items unless they are the selected id or the previous selection, which the SelectdId setter
 * records in a temporary list that RemovePreviousIfInactive empties. When a newly selected id is
 * not in the view, the setter requests it through Cache.LoadItem and refreshes the view.
 */
using Quavozo.K2.Common.CacheItems.Implementation;
using static Quavozo.K2.Model.RefreshDataMessage;
using Quavozo.Utility;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class FilteredList<T, M> : ISelectedId where M : Model.Cache.CacheItemModelBase, new()
    {
        /// <summary>
        /// Header types allowed through FilterItems; data rows with Type None are not checked
        /// against it.
        /// </summary>
        SelectableItem.Types _types;
        ObservableCollection<T> _list;
        ListCollectionViewEx _lcv;
        Predicate<T> _filter;
        Predicate<T> _cacheFilterFilter;
        Model.RefreshDataMessage.DataTypes _cacheType;
        int? _OFF_Id;
        int _selectedId;
        /// <summary>
        /// True only when the latest SelectdId change had to request a load; each new change resets
        /// it first.
        /// </summary>
        bool _inactiveItemLoaded = false;

        public int SelectdId
        {
            get
            {
                return _selectedId;
            }
            set
            {
                if (_selectedId != value)
                {
                    _inactiveItemLoaded = false;

                    int oldSelectedId = _selectedId;
                    _selectedId = value;

                    // With no view yet, only the stored id changes.
                    if (_lcv != null)
                    {
                        bool refreshList = false;
                        // Enumerating the view yields only items that currently pass FilterItems,
                        // so a filtered-out item counts as not found.
                        bool newSelectedIdFoundInCollection = false;
                        // Refresh if the selected the id is still in the collection and inactive.
                        foreach (T itm in _lcv)
                        {
                            CacheItem<M> ci = itm as CacheItem<M>;
                            if (ci != null)
                            {
                                if (ci.Id == value)
                                {
                                    newSelectedIdFoundInCollection = true;
                                    if (!ci.Active)
                                    {
                                        refreshList = true;
                                    }
                                }
                                else if (!ci.Active && oldSelectedId == ci.Id && !_inactiveIdsToKeepTemporary.Contains(ci.Id))
                                {
                                    // Keeps the previous selection visible after the refresh,
                                    // because FilterItems shows an inactive item only when it is
                                    // selected or listed here.
                                    _inactiveIdsToKeepTemporary.Add(ci.Id);
                                }
                            }
                        }
                        if (!newSelectedIdFoundInCollection)
                        {
                            // Requested by the view's cache type and OFF_Id, with a null OFF_Id
                            // passed as 0; the refresh re-runs FilterItems, which accepts the id
                            // as selected even when it is inactive.
                            Cache.LoadItem(_lcv.CacheType, _lcv.OFF_Id.GetValueOrDefault(0), value);
                            _inactiveItemLoaded = true;

                            refreshList = true;
                        }
                        if (refreshList)
                        {
                            _lcv.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the inactive ids that were kept temporarily in the list and causes the list to refresh.
        /// </summary>
        public bool RemovePreviousIfInactive()
        {
            // Returns true in every case; the refresh runs only when ids were kept, and it hides
            // those inactive items again unless one is still selected.
            if (_inactiveIdsToKeepTemporary.Count > 0) 
            { 
                _inactiveIdsToKeepTemporary.Clear();
                _lcv.Refresh();
            }
            return true;
        }

        public ObservableCollection<T> Data
        {
            get
            {
                return _list;
            }
        }

        /// <summary>
        /// Assigning either predicate does not refresh the view; it takes effect at the next
        /// Refresh or view rebuild.
        /// </summary>
        public Predicate<T> Filter
        {
            get
            {
                return _filter;
            }

            set
            {
                _filter = value;
            }
        }

        public Predicate<T> CacheFilterFilter
        {
            get
            {
                return _cacheFilterFilter;
            }

            set
            {
                _cacheFilterFilter = value;
            }
        }

        List<int> _inactiveIdsToKeepTemporary = new List<int>(); // Keeps the last inactive (for the user) id that was selected so it stays in the combo until tthe selection changes.

        internal void UpdateFilteredList(int? OFF_Id, Model.RefreshDataMessage.DataTypes cacheType, ObservableCollection<T> list, SelectableItem.Types types)
        {
            _OFF_Id = OFF_Id;
            _cacheType = cacheType;
            _list = list;
            _types = types;

            if (_lcv != null)
            {
                // Detaches the old view from its source so it stops tracking the list once
                // replaced.
                _lcv.ClearEvents();
            }

            Util.InvokeIfNeeded(() =>
            {
                _lcv = new ListCollectionViewEx(list, _OFF_Id, _cacheType);
            });
            _lcv.FilteredList = this;

           _lcv.Filter = FilterItems;
            // The sort goes through the items' comparison, which for CacheItem entries is
            // CompareTo: Id -1, then Id 0, then Order, Name and Id.
            _lcv.CustomSort = Comparer<T>.Default;
        }

        public ListCollectionViewEx View
        {
            get
            {
                return _lcv;
            }
        }

        /// <summary>
        /// Anything that is not a CacheItem&lt;M&gt; is hidden, and inactive items are hidden
        /// unless kept. A header row shows only if its type is among the allowed flags. A data row
        /// shows only if both optional predicates accept it. Example: with _types set to
        /// HeaderSelect, a HeaderAll row is hidden and a HeaderSelect row is shown.
        /// </summary>
        public virtual bool FilterItems(object item)
        {
            CacheItem<M> itm = item as CacheItem<M>;
            
            if (itm == null)
            {
                return false;
            }

            if (!itm.Active)
            { 
                bool filterInactive = true;
                if (itm.Id == SelectdId)
                {
                    filterInactive = false;
                }
                else
                {
                    foreach (int id in _inactiveIdsToKeepTemporary)
                    {
                        if (itm.Id == id)
                        {
                            filterInactive = false;
                            break;
                        }
                    }
                }
                if (filterInactive) 
                { 
                    return false;
                }
            }

            if (itm.Type != SelectableItem.Types.None && _types.HasFlag(itm.Type))
            {
                return true;
            }
            else if (itm.Type == SelectableItem.Types.None)
            {
                // A null predicate lets the item through; CacheFilterFilter is checked before
                // Filter.
                if (_cacheFilterFilter != null) 
                { 
                    if  (!_cacheFilterFilter((T)item)) 
                    {
                      return false;
                    }
                }
                if (_filter != null)
                {
                    if (!_filter((T)item))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }
        public void ClearEvents()
        {
            if (_lcv != null)
            { 
                _lcv.ClearEvents();
            }
        }

        public bool InactiveItemLoaded
        {
            get
            {
                return _inactiveItemLoaded;
            }
        }
    }
}
