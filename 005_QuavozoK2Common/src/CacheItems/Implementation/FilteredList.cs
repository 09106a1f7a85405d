/*
 * Builds a pick-list view over a cache collection. UpdateFilteredList stores the collection and
 * the header types, then puts a new ListCollectionViewEx, created through Util.InvokeIfNeeded, in
 * place of the old one and links it back to this object and to FilterItems. FilterItems decides
 * row by row from the Types flags, Active and SelectdId, then applies the caller's Filter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// A filtered view of one cache list for a pick list: the header rows of the given types,
    /// then the active data rows that pass Filter (an inactive row only while it is selected).
    /// </summary>
    public class FilteredList<T> : ISelectedId where T : DataItem, new()
    {
        private SelectableItem.Types _types;
        private ObservableCollection<T> _list;
        private ListCollectionViewEx _lcv;

        public int SelectdId { get; set; }

        public Predicate<T> Filter { get; set; }

        public ObservableCollection<T> Data
        {
            get { return _list; }
        }

        public ListCollectionViewEx View
        {
            get { return _lcv; }
        }

        internal void UpdateFilteredList(ObservableCollection<T> list, SelectableItem.Types types)
        {
            _list = list;
            _types = types;

            if (_lcv != null)
            {
                _lcv.ClearEvents();
            }

            Util.InvokeIfNeeded(() =>
            {
                _lcv = new ListCollectionViewEx(list, null, default(RefreshDataMessage.DataTypes));
            });
            _lcv.FilteredList = this;
            _lcv.Filter = FilterItems;
        }

        public virtual bool FilterItems(object item)
        {
            if (!(item is T))
            {
                return false;
            }

            SelectableItem itm = item as SelectableItem;
            if (itm != null)
            {
                if (itm.Type != SelectableItem.Types.Selectable)
                {
                    // A header row passes only if its Type flag is among the given types.
                    // HasFlag(None) is always true, so an item whose Type is None passes.
                    return _types.HasFlag(itm.Type);
                }
                // An inactive row stays visible while it is the selected one.
                if (!itm.Active && itm.Id != SelectdId)
                {
                    return false;
                }
            }

            return Filter == null || Filter((T)item);
        }
    }
}
