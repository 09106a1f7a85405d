/*
 * Holds one cache list in two collections: ItemsAndHeaders, which a control shows and which starts
 * with nine header rows, and Items, which holds only entries added later. Add and Remove update
 * both so they stay in step, and headers never enter Items.
 */
using System;
using System.Collections.Generic;
using Quavozo.Utility;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class ItemList<T, M> where T : CacheItem<M>, new() where M : Model.Cache.CacheItemModelBase, new()
    {
        public enum CacheStates
        {
            NoData,
            SingleEntities,
            AllDataLoaded,
        }

        public ObservableCollectionEx<T> ItemsAndHeaders { get; set; } // This is what is shown on the control.
        public List<T> Items { get; set; } // THis is used for sorting when the items and headers are required to be in a certain order
        /// <summary>
        /// Starts as NoData; nothing in this class changes it.
        /// </summary>
        public CacheStates CacheState { get; set; }

        public ItemList()
        {
            ItemsAndHeaders = new ObservableCollectionEx<T>();
            Items = new List<T>();
            CacheState = CacheStates.NoData;
            // Headers go in before any data; filtering decides which of them a control shows.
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

        void AddHeaders()
        {
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_None"), SelectableItem.Types.HeaderNone);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Default"), SelectableItem.Types.HeaderDefault);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Select"), SelectableItem.Types.HeaderSelect);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_All"), SelectableItem.Types.HeaderAll);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Any"), SelectableItem.Types.HeaderAny);
            AddHeader($"", SelectableItem.Types.BlankLine);
            // These three headers use Id -1, which CacheItem.CompareTo sorts ahead of the Id 0
            // headers above.
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_None"), SelectableItem.Types.HeaderNoneNegativeId, -1);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Select"), SelectableItem.Types.HeaderSelectNegativeId, -1);
            AddHeader(GlobalData.GetTerminology("COMMON_CBO_Any"), SelectableItem.Types.HeaderAnyNegativeId, -1);
        }

        void AddHeader(string name, SelectableItem.Types type, int id = 0)
        {
            // Each header starts from a fresh empty model and is marked active, so the inactive
            // check in FilteredList never hides it.
            T itm = new T()
            {
                Model = new M()
            };
            CacheItem<M> ci = itm as CacheItem<M>;
            if (ci != null)
            {
                ci.Id = id;
                ci.Name = name;
                ci.Type = type;
                ci.Active = true;
                ItemsAndHeaders.Add(itm);
            }
        }
    }
}
