/*
 * Gives cache entries a common bindable base that wraps a model of type M. Id, ParentId, Order,
 * Code, Name, Default and Active read and write straight through to that model, and each raises
 * PropertyChanged only when its value really changes. Header, ParentName and LastUpdateTime are
 * stored on the entry itself. CompareTo sets the display order used when entries are sorted, and
 * UpdateList reorders a bound collection in place to match a new list.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Common.CacheItems.Implementation;
using static Quavozo.K2.Model.RefreshDataMessage;
using Quavozo.K2.ServerProxy;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public abstract class CacheItem<M> : ICacheItemInterface, INotifyPropertyChanged, IComparable<CacheItem<M>>, IComparable, IComparer<CacheItem<M>> where M : CacheItemModelBase, new()
    {
        /// <summary>
        /// Only the Model notification is raised when the model is swapped; the pass-through
        /// properties such as Id or Name raise nothing of their own.
        /// </summary>
        public virtual M Model
        {
            get
            {
                return _model;
            }

            set
            {
                if (_model != value)
                {
                    _model = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Model));
                }
            }
        }
        protected M _model;

        public abstract void Load(M model);
        public abstract List<Model.Cache.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids);
        /// <summary>
        /// Not virtual, so this is ImmediateReload for every subclass.
        /// </summary>
        internal ClearCacheReloadBehavior ClearCacheBehavior
        {
            get
            {
                return ClearCacheReloadBehavior.ImmediateReload;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            Util.HandleOnPropertyChanged(this, PropertyChanged, propertyName);
        }
        public DateTime? LastUpdateTime
        {
            get
            {
                return _lastUpdateTime;
            }
            set
            {
                // Raises only on a real change. Null to null, or t to the same t, raises nothing;
                // null to t, t to null or t1 to t2 raises PropertyChanged.
                if (_lastUpdateTime.HasValue != value.HasValue || (_lastUpdateTime.HasValue && _lastUpdateTime.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    _lastUpdateTime = value;
                    OnPropertyChanged(nameof(CacheItem<M>.LastUpdateTime));
                }
            }
        }
        DateTime? _lastUpdateTime;
        public enum ClearCacheReloadBehavior
        {
            Forget,
            ImmediateReload,
        }
        #region ICacheItemInterface Members

        /// <summary>
        /// None for data rows; header rows carry a header type, which FilteredList.FilterItems
        /// checks against its allowed flags.
        /// </summary>
        public SelectableItem.Types Type { get; set; }
        #endregion

        /// <summary>
        /// Static in a generic class, so items with the same M share one Cache instance and each
        /// distinct M gets its own.
        /// </summary>
        protected static ServerProxy.Cache _cache = new ServerProxy.Cache();

        public CacheItem()
        {
            // Starts with an empty model so the pass-through properties can be read before a model
            // is assigned.
            _model = new M();
        }

        public CacheItem(M model)
        {
            _model = model;
        }

        public int OFF_Id
        {
            get
            {
                return _model.OFF_Id;
            }
            set
            {
                if (_model.OFF_Id != value)
                {
                    _model.OFF_Id = value;
                    OnPropertyChanged(nameof(CacheItem<M>.OFF_Id));
                }
            }
        }

        public int Id
        {
            get
            {
                return _model.Id;
            }
            set
            {
                if (_model.Id != value)
                {
                    _model.Id = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Id));
                }
            }
        }

        public int ParentId
        {
            get
            {
                return _model.ParentId;
            }
            set
            {
                if (_model.ParentId != value)
                {
                    _model.ParentId = value;
                    OnPropertyChanged(nameof(CacheItem<M>.ParentId));
                }
            }
        }

        public int Order
        {
            get
            {
                return _model.Order;
            }
            set
            {
                if (_model.Order != value)
                {
                    _model.Order = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Order));
                }
            }
        }

        public string Code
        {
            get
            {
                return _model.Code;
            }
            set
            {
                if (_model.Code != value)
                {
                    _model.Code = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Code));
                }
            }
        }

        public string Name
        {
            get
            {
                return _model.Name;
            }
            set
            {
                if (_model.Name != value)
                {
                    _model.Name = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Name));
                }
            }
        }

        public bool Default
        {
            get
            {
                return _model.IsDefault;
            }
            set
            {
                if (_model.IsDefault != value)
                {
                    _model.IsDefault = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Default));
                }
            }
        }

        public bool Active
        {
            get
            {
                return _model.IsActive;
            }
            set
            {
                if (_model.IsActive != value)
                {
                    _model.IsActive = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Active));
                }
            }
        }

        string _header;
        public virtual string Header
        {
            get
            {
                return _header;
            }

            set
            {
                if (_header != value)
                {
                    _header = value;
                    OnPropertyChanged(nameof(CacheItem<M>.Header));
                }
            }
        }

        public virtual string CodeAndName
        {
            get
            {
                // Trim drops the joining space when either part is null or empty: Code null and
                // Name "B" formats to " B", which becomes "B".
                return string.Format("{0} {1}", Code, Name).Trim();
            }
        }

        public string ParentName
        {
            get
            {
                return _parentName;
            }

            set
            {
                if (_parentName != value)
                {
                    _parentName = value;
                    OnPropertyChanged(nameof(CacheItem<M>.ParentName));
                }
            }
        }
        string _parentName;

        /// <summary>
        /// Orders entries with Id -1 first, then Id 0, then by Order, then by Name, and finally by
        /// Id. Example: Ids -1, 0, 7 (Order 2) and 5 (Order 1) sort as -1, 0, 5, 7. Two entries
        /// that both have Id -1 skip the special cases and fall through to Order.
        /// </summary>
        public virtual int CompareTo(CacheItem<M> other)
        {
            // A null other makes this entry the greater one, so null sorts first.
            if (other == null)
            {
                return 1;
            }

            if (this.Id == -1 && other.Id != -1)
            {
                return -1;
            }
            if (other.Id == -1 && this.Id != -1)
            {
                return 1;
            }

            if (this.Id == 0 && other.Id != 0)
            {
                return -1;
            }
            if (other.Id == 0 && this.Id != 0)
            {
                return 1;
            }

            int orderComparison = this.Order.CompareTo(other.Order);
            if (orderComparison != 0)
            {
                return orderComparison;
            }

            // The name step is skipped when this Name is null; when only the other Name is null,
            // string.CompareTo returns a positive value and the named entry sorts after.
            if (this.Name != null)
            {
                int nameComparison = this.Name.CompareTo(other.Name);
                if (nameComparison != 0)
                {
                    return nameComparison;
                }
            }

            return this.Id.CompareTo(other.Id);
        }

        public int CompareTo(object obj)
        {
            // An argument of another type throws InvalidCastException; null is passed on and
            // yields 1.
            return this.CompareTo((CacheItem<M>)obj);
        }

        public int Compare(CacheItem<M> x, CacheItem<M> y)
        {
            return x.CompareTo(y);
        }
        /// <summary>
        /// Unlike CodeAndName, this keeps the separating space when Code or Name is empty.
        /// </summary>
        public virtual string NumberAndName
        {
            get
            {
                return this.Code + " " + this.Name;
            }
        }
        public virtual void PostLoadActions()
        {
        }

        /// <summary>
        /// Makes dest match list in content and order through single Insert, Move and Remove calls,
        /// so bound controls see individual changes. IndexOf equality decides whether an entry is
        /// reused. Example: dest [A,B,C], list [C,A]: C moves from 2 to 0, giving [C,A,B]; A is
        /// already at 1; B is left over and removed, giving [C,A].
        /// </summary>
        public static void UpdateList<T>(List<T> list, ObservableCollectionEx<T> dest)
        {
            int insertAt = 0;
            List<T> cutsToRemove = new List<T>();
            foreach (T cut in dest) // Make a copy of the current list, this list will be used to remove items when we are done.
            {
                cutsToRemove.Add(cut);
            }
            // insertAt is the position that the current list entry must end up at in dest.
            foreach (T inCollectionCut in new List<T>(list))
            {
                int indexOf = dest.IndexOf(inCollectionCut);
                if (indexOf == -1)
                {
                    dest.Insert(insertAt, inCollectionCut);
                }
                else if (indexOf != insertAt)
                {
                    dest.Move(indexOf, insertAt);
                    cutsToRemove.Remove(inCollectionCut);
                }
                else if (indexOf == insertAt)
                {
                    cutsToRemove.Remove(inCollectionCut);
                }
                insertAt++;
            }

            // What is left was in dest but not in list.
            foreach (T cui in cutsToRemove)
            {
                dest.Remove(cui);
            }
        }
    }
}
