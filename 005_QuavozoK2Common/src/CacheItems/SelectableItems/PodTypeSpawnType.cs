/*
 * Wraps a Model.Cache.PodTypeSpawnType as a cache item whose POX_-prefixed properties each raise a
 * change notification under their own name when set to a different value. POX_Id is backed by the
 * base Id and POX_POT_Id by the base ParentId, so these two keys live in the base class. The
 * remaining values are read from and written to _model. GetData hands both parentIds and ids to
 * the cache, and Load copies a fetched model into this item through the setters, taking the parent
 * key from model.ParentId.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PodTypeSpawnType : CacheItem<Model.Cache.PodTypeSpawnType>
    {
        public int POX_Id
        {
            get { return Id; }
            set
            {
                // Id lives in the base class, but the notification uses the wrapper name POX_Id,
                // so bindings must listen for that name.
                if (Id == value)
                    return;
                Id = value;
                OnPropertyChanged("POX_Id");
            }
        }

        public int POX_POT_Id
        {
            // Reads the base ParentId rather than a _model field, so a change here updates the
            // item's parent key in the base class and notifies as POX_POT_Id.
            get { return ParentId; }
            set
            {
                if (ParentId == value)
                    return;
                ParentId = value;
                OnPropertyChanged("POX_POT_Id");
            }
        }

        public int POX_POP_Id
        {
            get { return _model.POX_POP_Id; }
            set
            {
                if (_model.POX_POP_Id == value)
                    return;
                _model.POX_POP_Id = value;
                OnPropertyChanged("POX_POP_Id");
            }
        }

        public int POX_PSX_Id
        {
            get { return _model.POX_PSX_Id; }
            set
            {
                if (_model.POX_PSX_Id == value)
                    return;
                _model.POX_PSX_Id = value;
                OnPropertyChanged("POX_PSX_Id");
            }
        }

        public int POX_PST_Id
        {
            get { return _model.POX_PST_Id; }
            set
            {
                if (_model.POX_PST_Id == value)
                    return;
                _model.POX_PST_Id = value;
                OnPropertyChanged("POX_PST_Id");
            }
        }

        public int POX_ExtraWorkingDays
        {
            get { return _model.POX_ExtraWorkingDays; }
            set
            {
                if (_model.POX_ExtraWorkingDays == value)
                    return;
                _model.POX_ExtraWorkingDays = value;
                OnPropertyChanged("POX_ExtraWorkingDays");
            }
        }

        public bool POX_SpawnOrderDateIsPodDate
        {
            get { return _model.POX_SpawnOrderDateIsPodDate; }
            set
            {
                // Boolean flags notify only on a real flip; assigning false when false is already
                // stored does nothing.
                if (_model.POX_SpawnOrderDateIsPodDate == value)
                    return;
                _model.POX_SpawnOrderDateIsPodDate = value;
                OnPropertyChanged("POX_SpawnOrderDateIsPodDate");
            }
        }

        public bool POX_SkipInSpawnDepthCount
        {
            get { return _model.POX_SkipInSpawnDepthCount; }
            set
            {
                if (_model.POX_SkipInSpawnDepthCount == value)
                    return;
                _model.POX_SkipInSpawnDepthCount = value;
                OnPropertyChanged("POX_SkipInSpawnDepthCount");
            }
        }

        public bool POX_SaturdayIsWorkingDay
        {
            get { return _model.POX_SaturdayIsWorkingDay; }
            set
            {
                if (_model.POX_SaturdayIsWorkingDay == value)
                    return;
                _model.POX_SaturdayIsWorkingDay = value;
                OnPropertyChanged("POX_SaturdayIsWorkingDay");
            }
        }

        public bool POX_SundayIsWorkingDay
        {
            get { return _model.POX_SundayIsWorkingDay; }
            set
            {
                if (_model.POX_SundayIsWorkingDay == value)
                    return;
                _model.POX_SundayIsWorkingDay = value;
                OnPropertyChanged("POX_SundayIsWorkingDay");
            }
        }

        public bool POX_SpawnResourceCopiedFromOrder
        {
            get { return _model.POX_SpawnResourceCopiedFromOrder; }
            set
            {
                if (_model.POX_SpawnResourceCopiedFromOrder == value)
                    return;
                _model.POX_SpawnResourceCopiedFromOrder = value;
                OnPropertyChanged("POX_SpawnResourceCopiedFromOrder");
            }
        }

        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // Unlike the PaymentOccasion version, this passes parentIds to the cache, so all three
            // arguments are used: OFF_Id, parentIds and ids.
            return _cache.GetPodTypeSpawnTypes(OFF_Id, parentIds, ids);
        }

        public override void Load(Model.Cache.PodTypeSpawnType model)
        {
            // OFF_Id is assigned before the keys. The order of the later assignments only decides
            // the order of the change notifications, because each setter touches a separate value.
            OFF_Id = model.OFF_Id;
            POX_Id = model.Id;
            // The model's ParentId, not a POX_-named field, supplies POX_POT_Id, and that setter
            // in turn writes the base ParentId.
            POX_POT_Id = model.ParentId;
            POX_POP_Id = model.POX_POP_Id;
            POX_PSX_Id = model.POX_PSX_Id;
            POX_PST_Id = model.POX_PST_Id;
            POX_ExtraWorkingDays = model.POX_ExtraWorkingDays;
            POX_SpawnOrderDateIsPodDate = model.POX_SpawnOrderDateIsPodDate;
            POX_SkipInSpawnDepthCount = model.POX_SkipInSpawnDepthCount;
            POX_SaturdayIsWorkingDay = model.POX_SaturdayIsWorkingDay;
            POX_SundayIsWorkingDay = model.POX_SundayIsWorkingDay;
            POX_SpawnResourceCopiedFromOrder = model.POX_SpawnResourceCopiedFromOrder;
        }
    }
}
