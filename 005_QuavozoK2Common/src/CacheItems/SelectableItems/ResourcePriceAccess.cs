/*
 * Wraps a cached resource price access model so it can be bound and shown as a selectable item.
 * Each public property forwards to either the base class's Id and Name or a field of the wrapped
 * _model, and raises a property-changed notification only when the new value differs from the
 * stored one. Load copies every field of a fetched model into this item through those setters, so
 * a reload notifies only for values that really changed. GetData asks the shared _cache for the
 * office's records, narrowed to the requested ids. The setters from RPA_Descr on, and therefore
 * Load, dereference _model, so it must be assigned before they run.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Collections.Generic;
    using CacheItems.ImplementationV2;
    using DataItems;
    using Quavozo.K2.Model;
    using Quavozo.K2.Model.Cache;

    /// <summary>
    /// The type argument is the cache model class from Quavozo.K2.Model.Cache, not this class; the
    /// full qualification is needed because both share the name ResourcePriceAccess.
    /// </summary>
    public class ResourcePriceAccess : CacheItem<Model.Cache.ResourcePriceAccess>
    {
        #region Public Interface RPA_Id (type int)

        /// <summary>
        /// The RPA_Id must be mapped to something that will uniquely identify each item in the list. This should mostly
        /// be RPA_Id but there are cases where this is not true.
        /// We need to know the id of the item in order to do some smart datainsertion, and to remove individual items on command.
        /// </summary>
        public int RPA_Id
        {
            get
            {
                // RPA_Id keeps no value of its own and forwards to the base Id, so reading either
                // one gives the same number.
                return Id;
            }
            set
            {
                // The comparison stops redundant notifications: assigning 5 when Id is already 5
                // leaves everything as it is and raises nothing.
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("RPA_Id");
                }
            }
        }

        #endregion Public Interface RPA_Id (type int)

        #region Public Interface RPA_Name (type string)

        /// <summary>
        /// The RPA_Name must be mapped to something that will identify the item in question when viewing it in the front end's
        /// data view. This should mostly be RPA_Name but there are cases where this is not true.
        /// This is the name that will be displayed throughout the program.
        /// </summary>
        public string RPA_Name
        {
            get
            {
                // Like RPA_Id, this forwards to the base Name rather than to a field of _model.
                return Name;
            }
            set
            {
                // For strings, != compares contents, so an equal string from a new row raises no
                // notification, while a change from null to an empty string does.
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RPA_Name");
                }
            }
        }

        #endregion Public Interface RPA_Name (type string)

        #region Public Interface RPA_Descr (type string)

        public string RPA_Descr
        {
            get
            {
                // From here on, each property reads and writes the wrapped _model directly, so its
                // value is always whatever the model currently holds.
                return _model.RPA_Descr;
            }
            set
            {
                if (_model.RPA_Descr != value)
                {
                    _model.RPA_Descr = value;
                    OnPropertyChanged("RPA_Descr");
                }
            }
        }

        #endregion Public Interface RPA_Descr (type string)

        #region Public Interface RPA_DayShare (type bool)

        public bool RPA_DayShare
        {
            get
            {
                // This flag and the eight that follow (Day, Shipment and ShipmentDetail, each with
                // Share, Earned and Generated) all use the same check-then-notify pattern, and
                // each name passed to OnPropertyChanged matches its property name.
                return _model.RPA_DayShare;
            }
            set
            {
                if (_model.RPA_DayShare != value)
                {
                    _model.RPA_DayShare = value;
                    OnPropertyChanged("RPA_DayShare");
                }
            }
        }

        #endregion Public Interface RPA_DayShare (type bool)

        #region Public Interface RPA_DayEarned (type bool)

        public bool RPA_DayEarned
        {
            get
            {
                return _model.RPA_DayEarned;
            }
            set
            {
                if (_model.RPA_DayEarned != value)
                {
                    _model.RPA_DayEarned = value;
                    OnPropertyChanged("RPA_DayEarned");
                }
            }
        }

        #endregion Public Interface RPA_DayEarned (type bool)

        #region Public Interface RPA_DayGenerated (type bool)

        public bool RPA_DayGenerated
        {
            get
            {
                return _model.RPA_DayGenerated;
            }
            set
            {
                if (_model.RPA_DayGenerated != value)
                {
                    _model.RPA_DayGenerated = value;
                    OnPropertyChanged("RPA_DayGenerated");
                }
            }
        }

        #endregion Public Interface RPA_DayGenerated (type bool)

        #region Public Interface RPA_ShipmentShare (type bool)

        public bool RPA_ShipmentShare
        {
            get
            {
                return _model.RPA_ShipmentShare;
            }
            set
            {
                if (_model.RPA_ShipmentShare != value)
                {
                    _model.RPA_ShipmentShare = value;
                    OnPropertyChanged("RPA_ShipmentShare");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentShare (type bool)

        #region Public Interface RPA_ShipmentEarned (type bool)

        public bool RPA_ShipmentEarned
        {
            get
            {
                return _model.RPA_ShipmentEarned;
            }
            set
            {
                if (_model.RPA_ShipmentEarned != value)
                {
                    _model.RPA_ShipmentEarned = value;
                    OnPropertyChanged("RPA_ShipmentEarned");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentEarned (type bool)

        #region Public Interface RPA_ShipmentGenerated (type bool)

        public bool RPA_ShipmentGenerated
        {
            get
            {
                return _model.RPA_ShipmentGenerated;
            }
            set
            {
                if (_model.RPA_ShipmentGenerated != value)
                {
                    _model.RPA_ShipmentGenerated = value;
                    OnPropertyChanged("RPA_ShipmentGenerated");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentGenerated (type bool)

        #region Public Interface RPA_ShipmentDetailShare (type bool)

        public bool RPA_ShipmentDetailShare
        {
            get
            {
                return _model.RPA_ShipmentDetailShare;
            }
            set
            {
                if (_model.RPA_ShipmentDetailShare != value)
                {
                    _model.RPA_ShipmentDetailShare = value;
                    OnPropertyChanged("RPA_ShipmentDetailShare");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentDetailShare (type bool)

        #region Public Interface RPA_ShipmentDetailEarned (type bool)

        public bool RPA_ShipmentDetailEarned
        {
            get
            {
                return _model.RPA_ShipmentDetailEarned;
            }
            set
            {
                if (_model.RPA_ShipmentDetailEarned != value)
                {
                    _model.RPA_ShipmentDetailEarned = value;
                    OnPropertyChanged("RPA_ShipmentDetailEarned");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentDetailEarned (type bool)

        #region Public Interface RPA_ShipmentDetailGenerated (type bool)

        public bool RPA_ShipmentDetailGenerated
        {
            get
            {
                return _model.RPA_ShipmentDetailGenerated;
            }
            set
            {
                if (_model.RPA_ShipmentDetailGenerated != value)
                {
                    _model.RPA_ShipmentDetailGenerated = value;
                    OnPropertyChanged("RPA_ShipmentDetailGenerated");
                }
            }
        }

        #endregion Public Interface RPA_ShipmentDetailGenerated (type bool)
        #region Overrides

        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // The office id and the id filter are passed straight to the cache, so the returned
            // list holds whatever the cache produces for that office and those ids.
            return _cache.GetResourcePriceAccesses(OFF_Id, ids);
        }

        public override void Load(Model.Cache.ResourcePriceAccess model)
        {
            // OFF_Id is copied first, before any RPA value, so the item carries its office as soon
            // as the other fields start changing.
            this.OFF_Id = model.OFF_Id;
            // Id and Name come from the model's general Id and Name members, not from RPA-prefixed
            // fields, which matches how RPA_Id and RPA_Name map to the base members.
            this.RPA_Id = model.Id;
            this.RPA_Name = model.Name;
            // Because every assignment goes through a setter, a reload that changes only
            // RPA_DayShare from false to true raises "RPA_DayShare" and no other RPA notification.
            this.RPA_Descr = model.RPA_Descr;
            this.RPA_DayShare = model.RPA_DayShare;
            this.RPA_DayEarned = model.RPA_DayEarned;
            this.RPA_DayGenerated = model.RPA_DayGenerated;
            this.RPA_ShipmentShare = model.RPA_ShipmentShare;
            this.RPA_ShipmentEarned = model.RPA_ShipmentEarned;
            this.RPA_ShipmentGenerated = model.RPA_ShipmentGenerated;
            this.RPA_ShipmentDetailShare = model.RPA_ShipmentDetailShare;
            this.RPA_ShipmentDetailEarned = model.RPA_ShipmentDetailEarned;
            // After the last assignment this item matches the given model field for field. Any
            // field added to the model must also be copied here, or it will keep its old value
            // after a reload.
            this.RPA_ShipmentDetailGenerated = model.RPA_ShipmentDetailGenerated;
        }

        #endregion Overrides
    }
}
