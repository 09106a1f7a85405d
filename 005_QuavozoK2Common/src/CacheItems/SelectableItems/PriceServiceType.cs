/*
 * Wraps one cached price service type record for data binding. The cache properties map onto
 * either a base CacheItem member (Id, ParentId, Order, Code, Name, Default, Active) or a field of
 * `_model`, and they raise a change notification only when the value really differs. GetData
 * fetches records through `_cache`, Load copies one model into the item through those same
 * setters, and PostLoadActions then turns the two integer colours into brushes. The service list
 * and delivery life cycle are looked up from Cache on every read, while the price service times
 * and the time-group map are built on first read and kept in fields. CompareTo puts items with Id
 * 0 first, then orders by the parent service list's order, then falls back to the base rule.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

using _model = Quavozo.K2.Model.Cache.PriceServiceType;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// The generic argument is the model type aliased as `_model` at the top of the file, so Load
    /// and CompareTo work with that model type rather than with this wrapper class of the same
    /// name.
    /// </summary>
    public class PriceServiceType : CacheItem<_model>
    {
        #region Cache Properties

        /// <summary>
        /// Backed by the base Id, so CompareTo's zero checks see whatever is set here. The
        /// notification is raised under the name PST_Id, not Id.
        /// </summary>
        public int PST_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PST_Id");
                }
            }
        }

        /// <summary>
        /// Stored as the base ParentId. It is the key that ServiceList passes to the cache to find
        /// the parent service list, so changing it changes SEL_Id, SEL_Name and SEL_Order on their
        /// next read.
        /// </summary>
        public int PST_SEL_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("PST_SEL_Id");
                }
            }
        }

        /// <summary>
        /// Key that DeliveryLifeCycle uses to look up the life cycle within the same office.
        /// </summary>
        public int PST_DLC_Id
        {
            get { return _model.PST_DLC_Id; }
            set
            {
                if (_model.PST_DLC_Id != value)
                {
                    _model.PST_DLC_Id = value;
                    OnPropertyChanged("PST_DLC_Id");
                }
            }
        }

        /// <summary>
        /// The model keeps this as an int. The getter casts it to the enum, and the setter compares
        /// and stores the int value, so a number with no named enum member still round-trips
        /// unchanged.
        /// </summary>
        public PTS_PriceTimeSummarising PST_PTS_Id
        {
            get { return (PTS_PriceTimeSummarising)_model.PST_PTS_Id; }
            set
            {
                if (_model.PST_PTS_Id != (int)value)
                {
                    _model.PST_PTS_Id = (int)value;
                    OnPropertyChanged("PST_PTS_Id");
                }
            }
        }

        /// <summary>
        /// Same int-backed enum pattern as PST_PTS_Id: comparison and storage happen on the
        /// underlying int.
        /// </summary>
        public PDS_PriceDistanceSummarising PST_PDS_Id
        {
            get { return (PDS_PriceDistanceSummarising)_model.PST_PDS_Id; }
            set
            {
                if (_model.PST_PDS_Id != (int)value)
                {
                    _model.PST_PDS_Id = (int)value;
                    OnPropertyChanged("PST_PDS_Id");
                }
            }
        }

        public int PST_WCA_Id
        {
            get { return _model.PST_WCA_Id; }
            set
            {
                if (_model.PST_WCA_Id != value)
                {
                    _model.PST_WCA_Id = value;
                    OnPropertyChanged("PST_WCA_Id");
                }
            }
        }

        public int PST_ROG_Id
        {
            get { return _model.PST_ROG_Id; }
            set
            {
                if (_model.PST_ROG_Id != value)
                {
                    _model.PST_ROG_Id = value;
                    OnPropertyChanged("PST_ROG_Id");
                }
            }
        }

        /// <summary>
        /// Backed by the base Order. CompareTo here ranks first by the service list's order, not by
        /// this value.
        /// </summary>
        public int PST_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("PST_Order");
                }
            }
        }

        public string PST_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("PST_Code");
                }
            }
        }

        public string PST_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("PST_Name");
                }
            }
        }

        /// <summary>
        /// Integer colour that PostLoadActions converts into PST_ColorBrush. Setting a new value
        /// here later does not rebuild the brush.
        /// </summary>
        public int PST_Color
        {
            get { return _model.PST_Color; }
            set
            {
                if (_model.PST_Color != value)
                {
                    _model.PST_Color = value;
                    OnPropertyChanged("PST_Color");
                }
            }
        }

        /// <summary>
        /// Converted into PST_BackGroundColorBrush only in PostLoadActions, not in this setter.
        /// </summary>
        public int PST_BackgroundColor
        {
            get { return _model.PST_BackgroundColor; }
            set
            {
                if (_model.PST_BackgroundColor != value)
                {
                    _model.PST_BackgroundColor = value;
                    OnPropertyChanged("PST_BackgroundColor");
                }
            }
        }

        /// <summary>
        /// Every flag from here to PST_ExcludeFromRouteAssignedShipmentsAutomatically follows the
        /// same pattern: it reads and writes the field of the same name on `_model` and raises a
        /// notification only on change.
        /// </summary>
        public bool PST_AvailInternet
        {
            get { return _model.PST_AvailInternet; }
            set
            {
                if (_model.PST_AvailInternet != value)
                {
                    _model.PST_AvailInternet = value;
                    OnPropertyChanged("PST_AvailInternet");
                }
            }
        }

        public bool PST_AutoDispatchEnabled
        {
            get { return _model.PST_AutoDispatchEnabled; }
            set
            {
                if (_model.PST_AutoDispatchEnabled != value)
                {
                    _model.PST_AutoDispatchEnabled = value;
                    OnPropertyChanged("PST_AutoDispatchEnabled");
                }
            }
        }

        public bool PST_AutoDispatchSingleLeg
        {
            get { return _model.PST_AutoDispatchSingleLeg; }
            set
            {
                if (_model.PST_AutoDispatchSingleLeg != value)
                {
                    _model.PST_AutoDispatchSingleLeg = value;
                    OnPropertyChanged("PST_AutoDispatchSingleLeg");
                }
            }
        }

        public bool PST_OffTimeIntermediate
        {
            get { return _model.PST_OffTimeIntermediate; }
            set
            {
                if (_model.PST_OffTimeIntermediate != value)
                {
                    _model.PST_OffTimeIntermediate = value;
                    OnPropertyChanged("PST_OffTimeIntermediate");
                }
            }
        }

        public bool PST_OffTimePickup
        {
            get { return _model.PST_OffTimePickup; }
            set
            {
                if (_model.PST_OffTimePickup != value)
                {
                    _model.PST_OffTimePickup = value;
                    OnPropertyChanged("PST_OffTimePickup");
                }
            }
        }

        public bool PST_OffTimeDelivery
        {
            get { return _model.PST_OffTimeDelivery; }
            set
            {
                if (_model.PST_OffTimeDelivery != value)
                {
                    _model.PST_OffTimeDelivery = value;
                    OnPropertyChanged("PST_OffTimeDelivery");
                }
            }
        }

        /// <summary>
        /// Nullable, so the != check treats null and false as different values: setting null over
        /// false stores it and raises a notification.
        /// </summary>
        public bool? PST_ValidOrder
        {
            get { return _model.PST_ValidOrder; }
            set
            {
                if (_model.PST_ValidOrder != value)
                {
                    _model.PST_ValidOrder = value;
                    OnPropertyChanged("PST_ValidOrder");
                }
            }
        }

        public bool? PST_ReadyForInvoicing
        {
            get { return _model.PST_ReadyForInvoicing; }
            set
            {
                if (_model.PST_ReadyForInvoicing != value)
                {
                    _model.PST_ReadyForInvoicing = value;
                    OnPropertyChanged("PST_ReadyForInvoicing");
                }
            }
        }

        public bool? PST_NotToBeInvoiced
        {
            get { return _model.PST_NotToBeInvoiced; }
            set
            {
                if (_model.PST_NotToBeInvoiced != value)
                {
                    _model.PST_NotToBeInvoiced = value;
                    OnPropertyChanged("PST_NotToBeInvoiced");
                }
            }
        }

        public bool PST_ConstructionService
        {
            get { return _model.PST_ConstructionService; }
            set
            {
                if (_model.PST_ConstructionService != value)
                {
                    _model.PST_ConstructionService = value;
                    OnPropertyChanged("PST_ConstructionService");
                }
            }
        }

        public bool PST_UsePriceServiceVehicle
        {
            get { return _model.PST_UsePriceServiceVehicle; }
            set
            {
                if (_model.PST_UsePriceServiceVehicle != value)
                {
                    _model.PST_UsePriceServiceVehicle = value;
                    OnPropertyChanged("PST_UsePriceServiceVehicle");
                }
            }
        }

        public bool PST_SkipApprovalForChanges
        {
            get { return _model.PST_SkipApprovalForChanges; }
            set
            {
                if (_model.PST_SkipApprovalForChanges != value)
                {
                    _model.PST_SkipApprovalForChanges = value;
                    OnPropertyChanged("PST_SkipApprovalForChanges");
                }
            }
        }

        public bool PST_NoAutoConsolidation
        {
            get { return _model.PST_NoAutoConsolidation; }
            set
            {
                if (_model.PST_NoAutoConsolidation != value)
                {
                    _model.PST_NoAutoConsolidation = value;
                    OnPropertyChanged("PST_NoAutoConsolidation");
                }
            }
        }

        public bool PST_NoAutoConsignment
        {
            get { return _model.PST_NoAutoConsignment; }
            set
            {
                if (_model.PST_NoAutoConsignment != value)
                {
                    _model.PST_NoAutoConsignment = value;
                    OnPropertyChanged("PST_NoAutoConsignment");
                }
            }
        }

        public bool PST_NoLoadInDispatchScanningOnly
        {
            get { return _model.PST_NoLoadInDispatchScanningOnly; }
            set
            {
                if (_model.PST_NoLoadInDispatchScanningOnly != value)
                {
                    _model.PST_NoLoadInDispatchScanningOnly = value;
                    OnPropertyChanged("PST_NoLoadInDispatchScanningOnly");
                }
            }
        }

        public bool PST_TollCalculationEnabled
        {
            get { return _model.PST_TollCalculationEnabled; }
            set
            {
                if (_model.PST_TollCalculationEnabled != value)
                {
                    _model.PST_TollCalculationEnabled = value;
                    OnPropertyChanged("PST_TollCalculationEnabled");
                }
            }
        }

        public bool PST_TollLocalCurrency
        {
            get { return _model.PST_TollLocalCurrency; }
            set
            {
                if (_model.PST_TollLocalCurrency != value)
                {
                    _model.PST_TollLocalCurrency = value;
                    OnPropertyChanged("PST_TollLocalCurrency");
                }
            }
        }

        public bool PST_TollGroupCosts
        {
            get { return _model.PST_TollGroupCosts; }
            set
            {
                if (_model.PST_TollGroupCosts != value)
                {
                    _model.PST_TollGroupCosts = value;
                    OnPropertyChanged("PST_TollGroupCosts");
                }
            }
        }

        public bool PST_TollConsiderVehicleDimensions
        {
            get { return _model.PST_TollConsiderVehicleDimensions; }
            set
            {
                if (_model.PST_TollConsiderVehicleDimensions != value)
                {
                    _model.PST_TollConsiderVehicleDimensions = value;
                    OnPropertyChanged("PST_TollConsiderVehicleDimensions");
                }
            }
        }

        public bool PST_TollCalculateRoundTrip
        {
            get { return _model.PST_TollCalculateRoundTrip; }
            set
            {
                if (_model.PST_TollCalculateRoundTrip != value)
                {
                    _model.PST_TollCalculateRoundTrip = value;
                    OnPropertyChanged("PST_TollCalculateRoundTrip");
                }
            }
        }

        public bool PST_ExcludeFromRouteAssignedShipmentsAutomatically
        {
            get { return _model.PST_ExcludeFromRouteAssignedShipmentsAutomatically; }
            set
            {
                if (_model.PST_ExcludeFromRouteAssignedShipmentsAutomatically != value)
                {
                    _model.PST_ExcludeFromRouteAssignedShipmentsAutomatically = value;
                    OnPropertyChanged("PST_ExcludeFromRouteAssignedShipmentsAutomatically");
                }
            }
        }

        /// <summary>
        /// Backed by the base Default. Load fills it from the model's IsDefault.
        /// </summary>
        public bool PST_Default
        {
            get { return Default; }
            set
            {
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("PST_Default");
                }
            }
        }

        /// <summary>
        /// Backed by the base Active. Load fills it from the model's IsActive.
        /// </summary>
        public bool PST_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("PST_Active");
                }
            }
        }

        #endregion

        #region Database Operations

        /// <summary>
        /// Passes the office id, parent ids and item ids straight to `_cache.GetPriceServiceTypes`
        /// and returns its result containers. This class adds no filtering of its own.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPriceServiceTypes(OFF_Id, parentIds, ids);
        }

        /// <summary>
        /// Copies every field from the model through the public setters rather than the backing
        /// fields. On a fresh item, each value that differs from the current one therefore raises
        /// its own PropertyChanged, and values that are unchanged stay silent.
        /// </summary>
        public override void Load(_model model)
        {
            // OFF_Id is assigned directly rather than through a notifying PST_ setter. The Cache
            // lookups in ServiceList, DeliveryLifeCycle and the lazy lists all use it as their
            // office key.
            OFF_Id = model.OFF_Id;
            PST_Id = model.Id;
            PST_SEL_Id = model.ParentId;
            PST_DLC_Id = model.PST_DLC_Id;
            // The model's ints are cast to the enums here, and the setters cast them back to int
            // for comparison and storage, so the stored number is unchanged.
            PST_PTS_Id = (PTS_PriceTimeSummarising)model.PST_PTS_Id;
            PST_PDS_Id = (PDS_PriceDistanceSummarising)model.PST_PDS_Id;
            PST_WCA_Id = model.PST_WCA_Id;
            PST_ROG_Id = model.PST_ROG_Id;
            PST_Order = model.Order;
            PST_Code = model.Code;
            PST_Name = model.Name;
            PST_Color = model.PST_Color;
            PST_BackgroundColor = model.PST_BackgroundColor;
            PST_AvailInternet = model.PST_AvailInternet;
            PST_AutoDispatchEnabled = model.PST_AutoDispatchEnabled;
            PST_AutoDispatchSingleLeg = model.PST_AutoDispatchSingleLeg;
            PST_OffTimeIntermediate = model.PST_OffTimeIntermediate;
            PST_OffTimePickup = model.PST_OffTimePickup;
            PST_OffTimeDelivery = model.PST_OffTimeDelivery;
            PST_ValidOrder = model.PST_ValidOrder;
            PST_ReadyForInvoicing = model.PST_ReadyForInvoicing;
            PST_NotToBeInvoiced = model.PST_NotToBeInvoiced;
            PST_ConstructionService = model.PST_ConstructionService;
            PST_UsePriceServiceVehicle = model.PST_UsePriceServiceVehicle;
            PST_SkipApprovalForChanges = model.PST_SkipApprovalForChanges;
            PST_NoAutoConsolidation = model.PST_NoAutoConsolidation;
            PST_NoAutoConsignment = model.PST_NoAutoConsignment;
            PST_NoLoadInDispatchScanningOnly = model.PST_NoLoadInDispatchScanningOnly;
            PST_TollCalculationEnabled = model.PST_TollCalculationEnabled;
            PST_TollLocalCurrency = model.PST_TollLocalCurrency;
            PST_TollGroupCosts = model.PST_TollGroupCosts;
            PST_TollConsiderVehicleDimensions = model.PST_TollConsiderVehicleDimensions;
            PST_TollCalculateRoundTrip = model.PST_TollCalculateRoundTrip;
            PST_ExcludeFromRouteAssignedShipmentsAutomatically = model.PST_ExcludeFromRouteAssignedShipmentsAutomatically;
            // The model exposes these two as IsDefault and IsActive, unlike the PST_-prefixed
            // names it uses elsewhere.
            PST_Default = model.IsDefault;
            PST_Active = model.IsActive;
        }

        /// <summary>
        /// Builds both brushes from the integer colours set by Load, so it yields brushes for the
        /// current record only when it runs after Load. Assigning through the brush setters
        /// notifies bound views when a brush is replaced.
        /// </summary>
        public override void PostLoadActions()
        {
            PST_BackGroundColorBrush = Util.GetBrush(PST_BackgroundColor);
            PST_ColorBrush = Util.GetBrush(PST_Color);
        }

        #endregion

        #region Generic Lookup Properties


        /// <summary>
        /// Queries Cache.ServiceLists on every read using OFF_Id and PST_SEL_Id; nothing is stored.
        /// SEL_Id, SEL_Name and SEL_Order each call it again, so one read of all three performs
        /// three lookups.
        /// </summary>
        public ServiceList ServiceList
        {
            get { return Cache.ServiceLists.GetSingle(OFF_Id, PST_SEL_Id, true); }
        }

        public int SEL_Id
        {
            // Returns 0 when the lookup finds nothing, so callers get a number even without a
            // parent service list.
            get { return ServiceList?.SEL_Id ?? 0; }
        }

        public string SEL_Name
        {
            // Null when no service list is found.
            get { return ServiceList?.Name; }
        }

        /// <summary>
        /// 0 when the lookup finds nothing, so in CompareTo an item without a service list ranks
        /// like one whose service list has order 0.
        /// </summary>
        public int SEL_Order
        {
            get { return ServiceList?.Order ?? 0; }
        }


        /// <summary>
        /// Filled only by PostLoadActions. It stays null until that runs.
        /// </summary>
        private System.Windows.Media.Brush _PST_BackGroundColorBrush;

        /// <summary>
        /// Reference comparison on the brush object: assigning a new brush with the same colour
        /// still counts as a change and notifies.
        /// </summary>
        public System.Windows.Media.Brush PST_BackGroundColorBrush
        {
            get { return _PST_BackGroundColorBrush; }
            set
            {
                if (_PST_BackGroundColorBrush != value)
                {
                    _PST_BackGroundColorBrush = value;
                    OnPropertyChanged("PST_BackGroundColorBrush");
                }
            }
        }

        /// <summary>
        /// Filled only by PostLoadActions from PST_Color.
        /// </summary>
        private System.Windows.Media.Brush _PST_ColorBrush;

        public System.Windows.Media.Brush PST_ColorBrush
        {
            get { return _PST_ColorBrush; }
            set
            {
                if (_PST_ColorBrush != value)
                {
                    _PST_ColorBrush = value;
                    OnPropertyChanged("PST_ColorBrush");
                }
            }
        }



        /// <summary>
        /// Like ServiceList, this is a fresh Cache lookup on every read, keyed by OFF_Id and
        /// PST_DLC_Id.
        /// </summary>
        public DeliveryLifeCycle DeliveryLifeCycle
        {
            get { return Cache.DeliveryLifeCycles.GetSingle(OFF_Id, PST_DLC_Id, true); }
        }

        /// <summary>
        /// Null means "not yet loaded". Once set, it holds the sorted list for the life of this
        /// object.
        /// </summary>
        private List<PriceServiceTimeServiceType> _priceServiceTimes;

        public List<PriceServiceTimeServiceType> PriceServiceTimes
        {
            get
            {
                // Lazy load on first read. If GetAll returns null, the field stays null, so every
                // later read queries the cache again until a list comes back.
                if (_priceServiceTimes == null)
                {
                    var pst = Cache.PriceServiceTimesServiceType.GetAll(OFF_Id, PST_Id);
                    if (pst != null)
                    {
                        // Sorts the returned list in place with PriceServiceTime's comparer, so
                        // the list held by the cache is reordered as well if GetAll hands out its
                        // own instance.
                        pst.Sort((a, b) => PriceServiceTime.ComparePriceServiceTimeModels(a, b));
                    }

                    _priceServiceTimes = pst;
                }
                return _priceServiceTimes;
            }
        }

        /// <summary>
        /// Three-step ordering. Items with Id 0 come before any saved item, then PriceServiceType
        /// items are ordered by their service list's order, and any tie or other type falls through
        /// to the base comparison.
        /// </summary>
        public override int CompareTo(CacheItem<_model> other)
        {
            // Example: this Id 0 against other Id 5 returns -1, so this item sorts first. When
            // both Ids are 0, or both are non-zero, neither check fires and the comparison
            // continues.
            if (Id == 0 && other.Id != 0)
                return -1;

            // Mirror case: this Id 7 against other Id 0 returns 1, so the other item sorts first.
            if (other.Id == 0 && Id != 0)
                return 1;

            // Only a PriceServiceType carries SEL_Order. For any other CacheItem of the same
            // model, the service-list step is skipped.
            if (other is PriceServiceType)
            {
                // Example: SEL_Order 2 against 5 gives a negative result, so this item sorts
                // first. When both lack a service list, both values are 0, they tie, and the base
                // rule decides.
                var serviceListComparison = SEL_Order.CompareTo(((PriceServiceType)other).SEL_Order);
                if (serviceListComparison != 0)
                {
                    return serviceListComparison;
                }
            }
            // Reached on equal service-list orders, for other item types, or when both Ids are 0.
            return base.CompareTo(other);
        }

        #endregion

        /// <summary>
        /// Used as a set of STP_PSM_Id keys; every stored value is true. Null means "not built
        /// yet".
        /// </summary>
        private Dictionary<int, bool> _priceServiceTimesForTimeGroups;

        public Dictionary<int, bool> PriceServiceTimesForTimeGroups
        {
            get
            {
                // Built once, on first read, and kept until
                // ClearPriceServiceTimesForTimeGroupsCache resets the field to null.
                if (_priceServiceTimesForTimeGroups == null)
                {
                    // Filled in a local dictionary and only then stored in the field, so the field
                    // is never left half-filled.
                    var priceServiceTimesForTimeGroups = new Dictionary<int, bool>();

                    List<ServiceTimeServiceType> ststList = Cache.ServiceTimeServiceTypes.GetAll(OFF_Id, PST_Id);

                    // Duplicate STP_PSM_Id values collapse into one key, because the indexer
                    // overwrites instead of throwing as Add would. Example: entries with ids 3, 3
                    // and 8 yield the keys 3 and 8.
                    foreach (var stst in ststList)
                        priceServiceTimesForTimeGroups[stst.STP_PSM_Id] = true;

                    _priceServiceTimesForTimeGroups = priceServiceTimesForTimeGroups;
                }

                return _priceServiceTimesForTimeGroups;
            }
        }

        /// <summary>
        /// Drops the cached map so the next read of PriceServiceTimesForTimeGroups rebuilds it from
        /// Cache.ServiceTimeServiceTypes. The PriceServiceTimes list is not affected.
        /// </summary>
        public void ClearPriceServiceTimesForTimeGroupsCache()
        {
            _priceServiceTimesForTimeGroups = null;
        }
    }
}
