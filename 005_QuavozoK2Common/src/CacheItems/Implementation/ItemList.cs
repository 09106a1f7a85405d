/*
 * Holds a list's items in two collections. Items has data items only, while ItemsAndHeaders, an
 * observable collection, starts with fixed header rows and then gets the same items. Add and
 * Remove change both collections, so the two stay in step except for the header rows, which only
 * ItemsAndHeaders has. CacheState starts at NoData and nothing here changes it.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.Utility;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    public class ItemList<T> where T : DataItem, new()
    {
        public enum CacheStates
        {
            NoData = 0,
            SingleEntities = 1,
            AllDataLoaded = 2,
        }

        public ObservableCollectionEx<T> ItemsAndHeaders { get; set; }
        public List<T> Items { get; set; }
        public CacheStates CacheState { get; set; }

        /// <summary>
        /// The collections must exist before AddHeaders runs, because the headers are added to
        /// ItemsAndHeaders.
        /// </summary>
        public ItemList()
        {
            ItemsAndHeaders = new ObservableCollectionEx<T>();
            Items = new List<T>();
            CacheState = CacheStates.NoData;

            AddHeaders();
        }

        public void Add(T itm)
        {
            ItemsAndHeaders.Add(itm);
            Items.Add(itm);
        }

        public void Remove(T itm)
        {
            ItemsAndHeaders.Remove(itm);
            Items.Remove(itm);
        }

        /// <summary>
        /// Adds nine rows in this order: five headers with id 0, a blank line, then None, Select
        /// and Any again with id -1. Each name comes from GlobalData.GetTerminology.
        /// </summary>
        private void AddHeaders()
        {
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_None"), SelectableItem.Types.HeaderNone);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Default"), SelectableItem.Types.HeaderDefault);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Select"), SelectableItem.Types.HeaderSelect);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_All"), SelectableItem.Types.HeaderAll);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Any"), SelectableItem.Types.HeaderAny);

            AddHeader("", SelectableItem.Types.BlankLine);

            AddHeader(GlobalData.GetTerminology("COMMON_CBO_None"), SelectableItem.Types.HeaderNoneNegativeId, -1);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Select"), SelectableItem.Types.HeaderSelectNegativeId, -1);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Any"), SelectableItem.Types.HeaderAnyNegativeId, -1);

        }

        /// <summary>
        /// When T does not derive from SelectableItem, the new instance is dropped and no row is
        /// added. For such types, ItemsAndHeaders starts empty.
        /// </summary>
        private void AddHeader(string name, SelectableItem.Types type, int id = 0)
        {
            T itm = new T();
            SelectableItem selItm = itm as SelectableItem;
            
            if (selItm != null)
            {
                selItm.Id = id;
                selItm.Name = name;
                selItm.Type = type;
                ItemsAndHeaders.Add(itm);
            }
        }
    }
}
