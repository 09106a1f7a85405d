/*
 * Exposes one state-window settings record as a set of change-notifying properties over
 * Model.Cache.StateWindowSettings. Five properties (SWG_Id, SWG_Order, SWG_Name, SWG_Default and
 * SWG_Active) read and write members inherited from the CacheItem base. All the others read and
 * write fields of the wrapped _model. Every setter compares the incoming value with the stored
 * one, and only when they differ does it assign and call OnPropertyChanged with its own property
 * name. GetData fetches result rows from _cache for OFF_Id and a list of ids, and Load copies a
 * model's values into this item through those same setters, so a load raises one notification for
 * each value that really changed.
 */
using System.Collections.Generic;

using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class StateWindowSettings : CacheItems.ImplementationV2.CacheItem<Model.Cache.StateWindowSettings>
    {
        // All the properties
        public int SWG_Id
        {
            // The getter returns the inherited Id, not a _model field, so SWG_Id and the base Id
            // are one value seen under two names.
            get { return Id; }
            // Writing through this setter changes the base Id itself, so anything in the base that
            // reads Id sees the new value at once.
            set
            {
                // Equal values return without assigning or notifying. For example, setting SWG_Id
                // to 7 when Id is already 7 raises nothing, so reloading unchanged data stays
                // silent for listeners.
                if (Id != value)
                {
                    // The value is stored before the notification is raised, so a listener that
                    // reads SWG_Id inside its handler already gets the new value; the same order
                    // is kept in every setter below.
                    Id = value;
                    // The literal must match the property name exactly, because a listener that
                    // matches notifications by name would miss the change otherwise; this holds
                    // for every setter in the class.
                    OnPropertyChanged("SWG_Id");
                }
            }
        }
        /// <summary>
        /// This is the first of the properties kept directly on _model. Like the two that follow,
        /// it holds an int id and stores any int it is given, 0 and negatives included, with no
        /// range or lookup check here.
        /// </summary>
        public int SWG_SWU_Id_ScheduledPlanningUpper
        {
            get { return _model.SWG_SWU_Id_ScheduledPlanningUpper; }
            set
            {
                if (_model.SWG_SWU_Id_ScheduledPlanningUpper != value)
                {
                    _model.SWG_SWU_Id_ScheduledPlanningUpper = value;
                    OnPropertyChanged("SWG_SWU_Id_ScheduledPlanningUpper");
                }
            }
        }
        /// <summary>
        /// It is stored separately from the upper id above; nothing in either setter compares the
        /// two, so upper and lower may hold the same id or any order of values.
        /// </summary>
        public int SWG_SWU_Id_ScheduledPlanningLower
        {
            get { return _model.SWG_SWU_Id_ScheduledPlanningLower; }
            set
            {
                if (_model.SWG_SWU_Id_ScheduledPlanningLower != value)
                {
                    _model.SWG_SWU_Id_ScheduledPlanningLower = value;
                    OnPropertyChanged("SWG_SWU_Id_ScheduledPlanningLower");
                }
            }
        }
        /// <summary>
        /// This int is held on _model with no validation. A change notifies only
        /// SWG_SWU_Id_MissingPackage, never the missing-package color properties declared further
        /// down.
        /// </summary>
        public int SWG_SWU_Id_MissingPackage
        {
            get { return _model.SWG_SWU_Id_MissingPackage; }
            set
            {
                if (_model.SWG_SWU_Id_MissingPackage != value)
                {
                    _model.SWG_SWU_Id_MissingPackage = value;
                    OnPropertyChanged("SWG_SWU_Id_MissingPackage");
                }
            }
        }
        /// <summary>
        /// The getter returns the inherited Order, like SWG_Id does with Id, and Load fills it from
        /// model.Order rather than from an SWG_ field on the model.
        /// </summary>
        public int SWG_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("SWG_Order");
                }
            }
        }
        /// <summary>
        /// The bool flags start here. With only two states, a bool setter notifies only on a real
        /// flip: setting true on a flag that is already true does nothing.
        /// </summary>
        public bool SWG_MultiSearch
        {
            get { return _model.SWG_MultiSearch; }
            set
            {
                if (_model.SWG_MultiSearch != value)
                {
                    _model.SWG_MultiSearch = value;
                    OnPropertyChanged("SWG_MultiSearch");
                }
            }
        }
        /// <summary>
        /// This flag is independent. Its setter touches no other property, so toggling it never
        /// raises notifications for the neighbouring display flags.
        /// </summary>
        public bool SWG_DisplayDriverCallNumber
        {
            get { return _model.SWG_DisplayDriverCallNumber; }
            set
            {
                if (_model.SWG_DisplayDriverCallNumber != value)
                {
                    _model.SWG_DisplayDriverCallNumber = value;
                    OnPropertyChanged("SWG_DisplayDriverCallNumber");
                }
            }
        }
        /// <summary>
        /// This bool sits on _model next to SWG_ValidateResourceSelections. The two are set and
        /// notified separately, and neither setter reads the other.
        /// </summary>
        public bool SWG_ValidateActions
        {
            get { return _model.SWG_ValidateActions; }
            set
            {
                if (_model.SWG_ValidateActions != value)
                {
                    _model.SWG_ValidateActions = value;
                    OnPropertyChanged("SWG_ValidateActions");
                }
            }
        }
        /// <summary>
        /// This flag is independent of SWG_ValidateActions above. Turning one on does not change or
        /// notify the other.
        /// </summary>
        public bool SWG_ValidateResourceSelections
        {
            get { return _model.SWG_ValidateResourceSelections; }
            set
            {
                if (_model.SWG_ValidateResourceSelections != value)
                {
                    _model.SWG_ValidateResourceSelections = value;
                    OnPropertyChanged("SWG_ValidateResourceSelections");
                }
            }
        }
        /// <summary>
        /// This bool flag is stored on _model as given; whatever depends on it reads it elsewhere,
        /// because this setter only stores the value and notifies.
        /// </summary>
        public bool SWG_KeepExistingResource
        {
            get { return _model.SWG_KeepExistingResource; }
            set
            {
                if (_model.SWG_KeepExistingResource != value)
                {
                    _model.SWG_KeepExistingResource = value;
                    OnPropertyChanged("SWG_KeepExistingResource");
                }
            }
        }
        /// <summary>
        /// This display flag pairs in name with SWG_DisplayDriverCallNumber, but each has its own
        /// _model field and its own notification name.
        /// </summary>
        public bool SWG_DisplayVehicleRegNumber
        {
            get { return _model.SWG_DisplayVehicleRegNumber; }
            set
            {
                if (_model.SWG_DisplayVehicleRegNumber != value)
                {
                    _model.SWG_DisplayVehicleRegNumber = value;
                    OnPropertyChanged("SWG_DisplayVehicleRegNumber");
                }
            }
        }
        /// <summary>
        /// The primary and secondary flags that follow are separate bools, so both may be true,
        /// both false, or one of each; nothing here keeps them exclusive.
        /// </summary>
        public bool SWG_DriverLogonConnectShipmentsByPrimaryResource
        {
            get { return _model.SWG_DriverLogonConnectShipmentsByPrimaryResource; }
            set
            {
                if (_model.SWG_DriverLogonConnectShipmentsByPrimaryResource != value)
                {
                    _model.SWG_DriverLogonConnectShipmentsByPrimaryResource = value;
                    OnPropertyChanged("SWG_DriverLogonConnectShipmentsByPrimaryResource");
                }
            }
        }
        /// <summary>
        /// This is the secondary counterpart of the flag above. Setting it never changes
        /// SWG_DriverLogonConnectShipmentsByPrimaryResource.
        /// </summary>
        public bool SWG_DriverLogonConnectShipmentsBySecondaryResource
        {
            get { return _model.SWG_DriverLogonConnectShipmentsBySecondaryResource; }
            set
            {
                if (_model.SWG_DriverLogonConnectShipmentsBySecondaryResource != value)
                {
                    _model.SWG_DriverLogonConnectShipmentsBySecondaryResource = value;
                    OnPropertyChanged("SWG_DriverLogonConnectShipmentsBySecondaryResource");
                }
            }
        }
        /// <summary>
        /// A plain bool on _model. A notification fires only when the stored value flips from false
        /// to true or back.
        /// </summary>
        public bool SWG_UseShipmentDate
        {
            get { return _model.SWG_UseShipmentDate; }
            set
            {
                if (_model.SWG_UseShipmentDate != value)
                {
                    _model.SWG_UseShipmentDate = value;
                    OnPropertyChanged("SWG_UseShipmentDate");
                }
            }
        }
        /// <summary>
        /// The stored bool is read back unchanged by the getter, with no fallback or default
        /// applied in this class.
        /// </summary>
        public bool SWG_ShowAssociatedShipmentForResource
        {
            get { return _model.SWG_ShowAssociatedShipmentForResource; }
            set
            {
                if (_model.SWG_ShowAssociatedShipmentForResource != value)
                {
                    _model.SWG_ShowAssociatedShipmentForResource = value;
                    OnPropertyChanged("SWG_ShowAssociatedShipmentForResource");
                }
            }
        }
        /// <summary>
        /// This flag is held on _model and notified under its own name only; no other property in
        /// this class depends on it.
        /// </summary>
        public bool SWG_ShowOnlyActiveResources
        {
            get { return _model.SWG_ShowOnlyActiveResources; }
            set
            {
                if (_model.SWG_ShowOnlyActiveResources != value)
                {
                    _model.SWG_ShowOnlyActiveResources = value;
                    OnPropertyChanged("SWG_ShowOnlyActiveResources");
                }
            }
        }
        /// <summary>
        /// It is a bool setting, so one assignment raises at most one notification.
        /// </summary>
        public bool SWG_ResortShipmentsInRealTime
        {
            get { return _model.SWG_ResortShipmentsInRealTime; }
            set
            {
                if (_model.SWG_ResortShipmentsInRealTime != value)
                {
                    _model.SWG_ResortShipmentsInRealTime = value;
                    OnPropertyChanged("SWG_ResortShipmentsInRealTime");
                }
            }
        }
        /// <summary>
        /// The driver and vehicle sort flags are separate fields, so enabling sorting for drivers
        /// leaves the vehicle flag as it was.
        /// </summary>
        public bool SWG_SortDriversByVehicleType
        {
            get { return _model.SWG_SortDriversByVehicleType; }
            set
            {
                if (_model.SWG_SortDriversByVehicleType != value)
                {
                    _model.SWG_SortDriversByVehicleType = value;
                    OnPropertyChanged("SWG_SortDriversByVehicleType");
                }
            }
        }
        /// <summary>
        /// This is the vehicle counterpart of SWG_SortDriversByVehicleType; each keeps its own
        /// value and notification.
        /// </summary>
        public bool SWG_SortVehiclesByVehicleType
        {
            get { return _model.SWG_SortVehiclesByVehicleType; }
            set
            {
                if (_model.SWG_SortVehiclesByVehicleType != value)
                {
                    _model.SWG_SortVehiclesByVehicleType = value;
                    OnPropertyChanged("SWG_SortVehiclesByVehicleType");
                }
            }
        }
        /// <summary>
        /// This is the first of the bool flags for the scheduled planner. Nothing in this class
        /// enforces a relation between this flag and the Horizontal/Vertical sizing properties
        /// further down; all of them are stored whatever their combination.
        /// </summary>
        public bool SWG_ScheduledPlannerHorizontal
        {
            get { return _model.SWG_ScheduledPlannerHorizontal; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontal != value)
                {
                    _model.SWG_ScheduledPlannerHorizontal = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontal");
                }
            }
        }
        /// <summary>
        /// This flag is independent of SWG_ScheduledPlannerExpandDays below; either can be true
        /// while the other is false.
        /// </summary>
        public bool SWG_ScheduledPlannerDays
        {
            get { return _model.SWG_ScheduledPlannerDays; }
            set
            {
                if (_model.SWG_ScheduledPlannerDays != value)
                {
                    _model.SWG_ScheduledPlannerDays = value;
                    OnPropertyChanged("SWG_ScheduledPlannerDays");
                }
            }
        }
        /// <summary>
        /// The flag is stored as given, even when SWG_ScheduledPlannerDays is false, since the
        /// setter checks only its own old value.
        /// </summary>
        public bool SWG_ScheduledPlannerExpandDays
        {
            get { return _model.SWG_ScheduledPlannerExpandDays; }
            set
            {
                if (_model.SWG_ScheduledPlannerExpandDays != value)
                {
                    _model.SWG_ScheduledPlannerExpandDays = value;
                    OnPropertyChanged("SWG_ScheduledPlannerExpandDays");
                }
            }
        }
        /// <summary>
        /// This one is independent of SWG_ScheduledPlannerExpandDays too; turning expansion off
        /// does not clear this flag.
        /// </summary>
        public bool SWG_ScheduledPlannerAnimateExpandDays
        {
            get { return _model.SWG_ScheduledPlannerAnimateExpandDays; }
            set
            {
                if (_model.SWG_ScheduledPlannerAnimateExpandDays != value)
                {
                    _model.SWG_ScheduledPlannerAnimateExpandDays = value;
                    OnPropertyChanged("SWG_ScheduledPlannerAnimateExpandDays");
                }
            }
        }
        /// <summary>
        /// The warn-for-duplicates flags (vehicle, employee, container) are three separate bools.
        /// Each notifies only under its own name.
        /// </summary>
        public bool SWG_ScheduledPlannerWarnForDuplicatesVehicle
        {
            get { return _model.SWG_ScheduledPlannerWarnForDuplicatesVehicle; }
            set
            {
                if (_model.SWG_ScheduledPlannerWarnForDuplicatesVehicle != value)
                {
                    _model.SWG_ScheduledPlannerWarnForDuplicatesVehicle = value;
                    OnPropertyChanged("SWG_ScheduledPlannerWarnForDuplicatesVehicle");
                }
            }
        }
        /// <summary>
        /// This is the employee counterpart of the vehicle flag above, with its own _model field.
        /// </summary>
        public bool SWG_ScheduledPlannerWarnForDuplicatesEmployee
        {
            get { return _model.SWG_ScheduledPlannerWarnForDuplicatesEmployee; }
            set
            {
                if (_model.SWG_ScheduledPlannerWarnForDuplicatesEmployee != value)
                {
                    _model.SWG_ScheduledPlannerWarnForDuplicatesEmployee = value;
                    OnPropertyChanged("SWG_ScheduledPlannerWarnForDuplicatesEmployee");
                }
            }
        }
        /// <summary>
        /// This is the container counterpart. Setting it does not touch
        /// SWG_ScheduledPlannerResourceDuplicatesWarningColor, which is a separate int property.
        /// </summary>
        public bool SWG_ScheduledPlannerWarnForDuplicatesContainer
        {
            get { return _model.SWG_ScheduledPlannerWarnForDuplicatesContainer; }
            set
            {
                if (_model.SWG_ScheduledPlannerWarnForDuplicatesContainer != value)
                {
                    _model.SWG_ScheduledPlannerWarnForDuplicatesContainer = value;
                    OnPropertyChanged("SWG_ScheduledPlannerWarnForDuplicatesContainer");
                }
            }
        }
        /// <summary>
        /// A bool on _model. The planner flags do not notify each other, so a listener interested
        /// in several must subscribe to each name.
        /// </summary>
        public bool SWG_ScheduledPlannerVehicleTypeBackground
        {
            get { return _model.SWG_ScheduledPlannerVehicleTypeBackground; }
            set
            {
                if (_model.SWG_ScheduledPlannerVehicleTypeBackground != value)
                {
                    _model.SWG_ScheduledPlannerVehicleTypeBackground = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVehicleTypeBackground");
                }
            }
        }
        /// <summary>
        /// The stored bool is returned as is, so the getter never computes anything from other
        /// settings.
        /// </summary>
        public bool SWG_ScheduledPlannerUseLogTimes
        {
            get { return _model.SWG_ScheduledPlannerUseLogTimes; }
            set
            {
                if (_model.SWG_ScheduledPlannerUseLogTimes != value)
                {
                    _model.SWG_ScheduledPlannerUseLogTimes = value;
                    OnPropertyChanged("SWG_ScheduledPlannerUseLogTimes");
                }
            }
        }
        /// <summary>
        /// A plain flag with the usual compare-assign-notify pattern and no side effects beyond its
        /// own notification.
        /// </summary>
        public bool SWG_ScheduledPlannerShowAllocationDescription
        {
            get { return _model.SWG_ScheduledPlannerShowAllocationDescription; }
            set
            {
                if (_model.SWG_ScheduledPlannerShowAllocationDescription != value)
                {
                    _model.SWG_ScheduledPlannerShowAllocationDescription = value;
                    OnPropertyChanged("SWG_ScheduledPlannerShowAllocationDescription");
                }
            }
        }
        /// <summary>
        /// A bool kept on _model. Setting it to its current value is a no-op, which makes repeated
        /// loads cheap for listeners.
        /// </summary>
        public bool SWG_ShowInvalidLogData
        {
            get { return _model.SWG_ShowInvalidLogData; }
            set
            {
                if (_model.SWG_ShowInvalidLogData != value)
                {
                    _model.SWG_ShowInvalidLogData = value;
                    OnPropertyChanged("SWG_ShowInvalidLogData");
                }
            }
        }
        /// <summary>
        /// The legend flags start here: a run of independent bools, one per quantity. Turning one
        /// on does not turn any other on or off.
        /// </summary>
        public bool SWG_LegendIncludesQuantity
        {
            get { return _model.SWG_LegendIncludesQuantity; }
            set
            {
                if (_model.SWG_LegendIncludesQuantity != value)
                {
                    _model.SWG_LegendIncludesQuantity = value;
                    OnPropertyChanged("SWG_LegendIncludesQuantity");
                }
            }
        }
        /// <summary>
        /// This is one of the legend flags, independent of the quantity and weight flags around it.
        /// </summary>
        public bool SWG_LegendIncludesPackageCount
        {
            get { return _model.SWG_LegendIncludesPackageCount; }
            set
            {
                if (_model.SWG_LegendIncludesPackageCount != value)
                {
                    _model.SWG_LegendIncludesPackageCount = value;
                    OnPropertyChanged("SWG_LegendIncludesPackageCount");
                }
            }
        }
        /// <summary>
        /// This legend flag is separate from SWG_LegendIncludesPricingWeight below, so the two can
        /// differ.
        /// </summary>
        public bool SWG_LegendIncludesWeight
        {
            get { return _model.SWG_LegendIncludesWeight; }
            set
            {
                if (_model.SWG_LegendIncludesWeight != value)
                {
                    _model.SWG_LegendIncludesWeight = value;
                    OnPropertyChanged("SWG_LegendIncludesWeight");
                }
            }
        }
        /// <summary>
        /// An independent legend flag stored on _model.
        /// </summary>
        public bool SWG_LegendIncludesVolume
        {
            get { return _model.SWG_LegendIncludesVolume; }
            set
            {
                if (_model.SWG_LegendIncludesVolume != value)
                {
                    _model.SWG_LegendIncludesVolume = value;
                    OnPropertyChanged("SWG_LegendIncludesVolume");
                }
            }
        }
        /// <summary>
        /// An independent legend flag; a change raises only SWG_LegendIncludesArea.
        /// </summary>
        public bool SWG_LegendIncludesArea
        {
            get { return _model.SWG_LegendIncludesArea; }
            set
            {
                if (_model.SWG_LegendIncludesArea != value)
                {
                    _model.SWG_LegendIncludesArea = value;
                    OnPropertyChanged("SWG_LegendIncludesArea");
                }
            }
        }
        /// <summary>
        /// This legend flag has no link to any sizing or color setting in this class.
        /// </summary>
        public bool SWG_LegendIncludesLoadMeter
        {
            get { return _model.SWG_LegendIncludesLoadMeter; }
            set
            {
                if (_model.SWG_LegendIncludesLoadMeter != value)
                {
                    _model.SWG_LegendIncludesLoadMeter = value;
                    OnPropertyChanged("SWG_LegendIncludesLoadMeter");
                }
            }
        }
        /// <summary>
        /// ExtraDimension1 to ExtraDimension5 are five separate flags with numbered names. Each
        /// setter uses its own field and notification string, so a copied setter must have both
        /// names changed together.
        /// </summary>
        public bool SWG_LegendIncludesExtraDimension1
        {
            get { return _model.SWG_LegendIncludesExtraDimension1; }
            set
            {
                if (_model.SWG_LegendIncludesExtraDimension1 != value)
                {
                    _model.SWG_LegendIncludesExtraDimension1 = value;
                    OnPropertyChanged("SWG_LegendIncludesExtraDimension1");
                }
            }
        }
        /// <summary>
        /// The second of the numbered extra-dimension legend flags, on its own field.
        /// </summary>
        public bool SWG_LegendIncludesExtraDimension2
        {
            get { return _model.SWG_LegendIncludesExtraDimension2; }
            set
            {
                if (_model.SWG_LegendIncludesExtraDimension2 != value)
                {
                    _model.SWG_LegendIncludesExtraDimension2 = value;
                    OnPropertyChanged("SWG_LegendIncludesExtraDimension2");
                }
            }
        }
        /// <summary>
        /// The third numbered extra-dimension flag; its notification literal carries the number 3,
        /// matching the property.
        /// </summary>
        public bool SWG_LegendIncludesExtraDimension3
        {
            get { return _model.SWG_LegendIncludesExtraDimension3; }
            set
            {
                if (_model.SWG_LegendIncludesExtraDimension3 != value)
                {
                    _model.SWG_LegendIncludesExtraDimension3 = value;
                    OnPropertyChanged("SWG_LegendIncludesExtraDimension3");
                }
            }
        }
        /// <summary>
        /// The fourth numbered extra-dimension flag, stored and notified on its own.
        /// </summary>
        public bool SWG_LegendIncludesExtraDimension4
        {
            get { return _model.SWG_LegendIncludesExtraDimension4; }
            set
            {
                if (_model.SWG_LegendIncludesExtraDimension4 != value)
                {
                    _model.SWG_LegendIncludesExtraDimension4 = value;
                    OnPropertyChanged("SWG_LegendIncludesExtraDimension4");
                }
            }
        }
        /// <summary>
        /// The last of the five numbered extra-dimension legend flags.
        /// </summary>
        public bool SWG_LegendIncludesExtraDimension5
        {
            get { return _model.SWG_LegendIncludesExtraDimension5; }
            set
            {
                if (_model.SWG_LegendIncludesExtraDimension5 != value)
                {
                    _model.SWG_LegendIncludesExtraDimension5 = value;
                    OnPropertyChanged("SWG_LegendIncludesExtraDimension5");
                }
            }
        }
        /// <summary>
        /// Pricing weight is a separate flag from SWG_LegendIncludesWeight, with its own field and
        /// notification.
        /// </summary>
        public bool SWG_LegendIncludesPricingWeight
        {
            get { return _model.SWG_LegendIncludesPricingWeight; }
            set
            {
                if (_model.SWG_LegendIncludesPricingWeight != value)
                {
                    _model.SWG_LegendIncludesPricingWeight = value;
                    OnPropertyChanged("SWG_LegendIncludesPricingWeight");
                }
            }
        }
        /// <summary>
        /// The income, cost and result flags are three separate bools. This class does not derive
        /// one from the others, so result can be shown without income or cost.
        /// </summary>
        public bool SWG_LegendIncludesIncome
        {
            get { return _model.SWG_LegendIncludesIncome; }
            set
            {
                if (_model.SWG_LegendIncludesIncome != value)
                {
                    _model.SWG_LegendIncludesIncome = value;
                    OnPropertyChanged("SWG_LegendIncludesIncome");
                }
            }
        }
        /// <summary>
        /// This legend flag is independent of income and result.
        /// </summary>
        public bool SWG_LegendIncludesCost
        {
            get { return _model.SWG_LegendIncludesCost; }
            set
            {
                if (_model.SWG_LegendIncludesCost != value)
                {
                    _model.SWG_LegendIncludesCost = value;
                    OnPropertyChanged("SWG_LegendIncludesCost");
                }
            }
        }
        /// <summary>
        /// The last legend flag. Its value is stored as given and is never computed from
        /// SWG_LegendIncludesIncome or SWG_LegendIncludesCost.
        /// </summary>
        public bool SWG_LegendIncludesResult
        {
            get { return _model.SWG_LegendIncludesResult; }
            set
            {
                if (_model.SWG_LegendIncludesResult != value)
                {
                    _model.SWG_LegendIncludesResult = value;
                    OnPropertyChanged("SWG_LegendIncludesResult");
                }
            }
        }
        /// <summary>
        /// A bool on _model, unrelated to the legend flags above.
        /// </summary>
        public bool SWG_ShowColumnFilter
        {
            get { return _model.SWG_ShowColumnFilter; }
            set
            {
                if (_model.SWG_ShowColumnFilter != value)
                {
                    _model.SWG_ShowColumnFilter = value;
                    OnPropertyChanged("SWG_ShowColumnFilter");
                }
            }
        }
        /// <summary>
        /// This flag is stored without reference to SWG_ShowColumnFilter, so it keeps its value
        /// whether or not the column filter is shown.
        /// </summary>
        public bool SWG_FallbackToDeliveryRegionInFilter
        {
            get { return _model.SWG_FallbackToDeliveryRegionInFilter; }
            set
            {
                if (_model.SWG_FallbackToDeliveryRegionInFilter != value)
                {
                    _model.SWG_FallbackToDeliveryRegionInFilter = value;
                    OnPropertyChanged("SWG_FallbackToDeliveryRegionInFilter");
                }
            }
        }
        /// <summary>
        /// The color properties start here. Each holds a plain int compared by integer equality;
        /// this class does not convert or check the value, so any int is stored.
        /// </summary>
        public int SWG_ForeColorShipment
        {
            get { return _model.SWG_ForeColorShipment; }
            set
            {
                if (_model.SWG_ForeColorShipment != value)
                {
                    _model.SWG_ForeColorShipment = value;
                    OnPropertyChanged("SWG_ForeColorShipment");
                }
            }
        }
        /// <summary>
        /// The back color pairs in name with SWG_ForeColorShipment, but each has its own field; a
        /// change to one never notifies the other.
        /// </summary>
        public int SWG_BackColorShipment
        {
            get { return _model.SWG_BackColorShipment; }
            set
            {
                if (_model.SWG_BackColorShipment != value)
                {
                    _model.SWG_BackColorShipment = value;
                    OnPropertyChanged("SWG_BackColorShipment");
                }
            }
        }
        /// <summary>
        /// An int color for locked shipments, stored independently of the unlocked shipment colors
        /// above.
        /// </summary>
        public int SWG_ForeColorLockedShipment
        {
            get { return _model.SWG_ForeColorLockedShipment; }
            set
            {
                if (_model.SWG_ForeColorLockedShipment != value)
                {
                    _model.SWG_ForeColorLockedShipment = value;
                    OnPropertyChanged("SWG_ForeColorLockedShipment");
                }
            }
        }
        /// <summary>
        /// The back color counterpart for locked shipments, with its own field and notification.
        /// </summary>
        public int SWG_BackColorLockedShipment
        {
            get { return _model.SWG_BackColorLockedShipment; }
            set
            {
                if (_model.SWG_BackColorLockedShipment != value)
                {
                    _model.SWG_BackColorLockedShipment = value;
                    OnPropertyChanged("SWG_BackColorLockedShipment");
                }
            }
        }
        /// <summary>
        /// The driver colors are five separate ints. Changing the general background does not
        /// change the load, break or lunch backgrounds.
        /// </summary>
        public int SWG_DriverBackgroundColor
        {
            get { return _model.SWG_DriverBackgroundColor; }
            set
            {
                if (_model.SWG_DriverBackgroundColor != value)
                {
                    _model.SWG_DriverBackgroundColor = value;
                    OnPropertyChanged("SWG_DriverBackgroundColor");
                }
            }
        }
        /// <summary>
        /// A foreground int for drivers. Like the others it is compared with != and stored as
        /// given.
        /// </summary>
        public int SWG_DriverForegroundColor
        {
            get { return _model.SWG_DriverForegroundColor; }
            set
            {
                if (_model.SWG_DriverForegroundColor != value)
                {
                    _model.SWG_DriverForegroundColor = value;
                    OnPropertyChanged("SWG_DriverForegroundColor");
                }
            }
        }
        /// <summary>
        /// A separate int background for the load state, independent of SWG_DriverBackgroundColor.
        /// </summary>
        public int SWG_DriverLoadBackgroundColor
        {
            get { return _model.SWG_DriverLoadBackgroundColor; }
            set
            {
                if (_model.SWG_DriverLoadBackgroundColor != value)
                {
                    _model.SWG_DriverLoadBackgroundColor = value;
                    OnPropertyChanged("SWG_DriverLoadBackgroundColor");
                }
            }
        }
        /// <summary>
        /// A separate int background for the break state.
        /// </summary>
        public int SWG_DriverBreakBackgroundColor
        {
            get { return _model.SWG_DriverBreakBackgroundColor; }
            set
            {
                if (_model.SWG_DriverBreakBackgroundColor != value)
                {
                    _model.SWG_DriverBreakBackgroundColor = value;
                    OnPropertyChanged("SWG_DriverBreakBackgroundColor");
                }
            }
        }
        /// <summary>
        /// A separate int background for the lunch state; it is the last of the driver color group.
        /// </summary>
        public int SWG_DriverLunchBackgroundColor
        {
            get { return _model.SWG_DriverLunchBackgroundColor; }
            set
            {
                if (_model.SWG_DriverLunchBackgroundColor != value)
                {
                    _model.SWG_DriverLunchBackgroundColor = value;
                    OnPropertyChanged("SWG_DriverLunchBackgroundColor");
                }
            }
        }
        /// <summary>
        /// This missing-package color is unrelated to SWG_SWU_Id_MissingPackage in code: neither
        /// setter reads or notifies the other.
        /// </summary>
        public int SWG_ForeColorMissingPackage
        {
            get { return _model.SWG_ForeColorMissingPackage; }
            set
            {
                if (_model.SWG_ForeColorMissingPackage != value)
                {
                    _model.SWG_ForeColorMissingPackage = value;
                    OnPropertyChanged("SWG_ForeColorMissingPackage");
                }
            }
        }
        /// <summary>
        /// The back color counterpart for missing packages, as a plain int on _model.
        /// </summary>
        public int SWG_BackColorMissingPackage
        {
            get { return _model.SWG_BackColorMissingPackage; }
            set
            {
                if (_model.SWG_BackColorMissingPackage != value)
                {
                    _model.SWG_BackColorMissingPackage = value;
                    OnPropertyChanged("SWG_BackColorMissingPackage");
                }
            }
        }
        /// <summary>
        /// This is one of three int? settings. It can hold null, unlike the other colors, which are
        /// plain ints.
        /// </summary>
        public int? SWG_BackColorProblem
        {
            get { return _model.SWG_BackColorProblem; }
            set
            {
                // The lifted != treats null and a number as different and two nulls as equal. So
                // null to 0 notifies, 0 to null notifies, and null to null does nothing.
                if (_model.SWG_BackColorProblem != value)
                {
                    _model.SWG_BackColorProblem = value;
                    OnPropertyChanged("SWG_BackColorProblem");
                }
            }
        }
        /// <summary>
        /// A plain int count of minutes. Zero and negative values are stored as given, since the
        /// setter does not check the range.
        /// </summary>
        public int SWG_MinutesInactiveDriver
        {
            get { return _model.SWG_MinutesInactiveDriver; }
            set
            {
                if (_model.SWG_MinutesInactiveDriver != value)
                {
                    _model.SWG_MinutesInactiveDriver = value;
                    OnPropertyChanged("SWG_MinutesInactiveDriver");
                }
            }
        }
        /// <summary>
        /// The nullable warning minutes can be null as well as a number. Null and 0 count as
        /// different values, so switching between them stores the new value and notifies.
        /// </summary>
        public int? SWG_ScheduledPlannerWarnAfterPickupDelayMinutes
        {
            get { return _model.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes; }
            set
            {
                if (_model.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes != value)
                {
                    _model.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes = value;
                    OnPropertyChanged("SWG_ScheduledPlannerWarnAfterPickupDelayMinutes");
                }
            }
        }
        /// <summary>
        /// The delivery counterpart of the pickup delay. It is a separate int? field, so one may be
        /// null while the other holds a number.
        /// </summary>
        public int? SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes
        {
            get { return _model.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes; }
            set
            {
                if (_model.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes != value)
                {
                    _model.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes = value;
                    OnPropertyChanged("SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes");
                }
            }
        }
        /// <summary>
        /// An int size for the planner. This int differs from the decimal font sizes further down:
        /// 12.5 cannot be stored here.
        /// </summary>
        public int SWG_ScheduledPlannerResourceFontSize
        {
            get { return _model.SWG_ScheduledPlannerResourceFontSize; }
            set
            {
                if (_model.SWG_ScheduledPlannerResourceFontSize != value)
                {
                    _model.SWG_ScheduledPlannerResourceFontSize = value;
                    OnPropertyChanged("SWG_ScheduledPlannerResourceFontSize");
                }
            }
        }
        /// <summary>
        /// The horizontal and vertical sizing ints come in pairs. Each property is stored
        /// separately, so changing a horizontal value leaves its vertical partner untouched.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalResourceWidth
        {
            get { return _model.SWG_ScheduledPlannerHorizontalResourceWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalResourceWidth != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalResourceWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalResourceWidth");
                }
            }
        }
        /// <summary>
        /// The minimum height for horizontal layout is not compared with any other size here;
        /// values are stored as given.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalMinimumResourceHeight
        {
            get { return _model.SWG_ScheduledPlannerHorizontalMinimumResourceHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalMinimumResourceHeight != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalMinimumResourceHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalMinimumResourceHeight");
                }
            }
        }
        /// <summary>
        /// The vertical counterpart of SWG_ScheduledPlannerHorizontalResourceWidth, on its own
        /// _model field.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalResourceHeight
        {
            get { return _model.SWG_ScheduledPlannerVerticalResourceHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalResourceHeight != value)
                {
                    _model.SWG_ScheduledPlannerVerticalResourceHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalResourceHeight");
                }
            }
        }
        /// <summary>
        /// The vertical minimum width, independent of the horizontal minimum height above.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalMinimumResourceWidth
        {
            get { return _model.SWG_ScheduledPlannerVerticalMinimumResourceWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalMinimumResourceWidth != value)
                {
                    _model.SWG_ScheduledPlannerVerticalMinimumResourceWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalMinimumResourceWidth");
                }
            }
        }
        /// <summary>
        /// The day and hour widths are separate ints. Nothing here keeps the day width at any
        /// multiple of the hour width; for example, 100 and 30 are both stored as given.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalScaleItemDayWidth
        {
            get { return _model.SWG_ScheduledPlannerHorizontalScaleItemDayWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalScaleItemDayWidth != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalScaleItemDayWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalScaleItemDayWidth");
                }
            }
        }
        /// <summary>
        /// The hour width for horizontal layout, stored without reference to the day width.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalScaleItemHourWidth
        {
            get { return _model.SWG_ScheduledPlannerHorizontalScaleItemHourWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalScaleItemHourWidth != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalScaleItemHourWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalScaleItemHourWidth");
                }
            }
        }
        /// <summary>
        /// The vertical counterpart of the day width, held separately.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalScaleItemDayHeight
        {
            get { return _model.SWG_ScheduledPlannerVerticalScaleItemDayHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalScaleItemDayHeight != value)
                {
                    _model.SWG_ScheduledPlannerVerticalScaleItemDayHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalScaleItemDayHeight");
                }
            }
        }
        /// <summary>
        /// The vertical counterpart of the hour width, held separately from the day height.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalScaleItemHourHeight
        {
            get { return _model.SWG_ScheduledPlannerVerticalScaleItemHourHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalScaleItemHourHeight != value)
                {
                    _model.SWG_ScheduledPlannerVerticalScaleItemHourHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalScaleItemHourHeight");
                }
            }
        }
        /// <summary>
        /// The notification literal repeats the property name exactly as spelled, and it must keep
        /// matching if the property is renamed.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalMimimumAllocationWidth
        {
            get { return _model.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalMimimumAllocationWidth");
                }
            }
        }
        /// <summary>
        /// The vertical counterpart of the minimum allocation width, with the same spelling in both
        /// the name and the literal.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalMimimumAllocationHeight
        {
            get { return _model.SWG_ScheduledPlannerVerticalMimimumAllocationHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalMimimumAllocationHeight != value)
                {
                    _model.SWG_ScheduledPlannerVerticalMimimumAllocationHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalMimimumAllocationHeight");
                }
            }
        }
        /// <summary>
        /// An allocation size for horizontal layout. It is not checked against
        /// SWG_ScheduledPlannerHorizontalMimimumAllocationWidth or any other size.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalAllocationHeight
        {
            get { return _model.SWG_ScheduledPlannerHorizontalAllocationHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalAllocationHeight != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalAllocationHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalAllocationHeight");
                }
            }
        }
        /// <summary>
        /// An allocation size for vertical layout, kept on its own field.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalAllocationWidth
        {
            get { return _model.SWG_ScheduledPlannerVerticalAllocationWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalAllocationWidth != value)
                {
                    _model.SWG_ScheduledPlannerVerticalAllocationWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalAllocationWidth");
                }
            }
        }
        /// <summary>
        /// The extra width for containers, added nowhere in this class; this setter only stores it
        /// and notifies.
        /// </summary>
        public int SWG_ScheduledPlannerHorizontalContainerExtraWidth
        {
            get { return _model.SWG_ScheduledPlannerHorizontalContainerExtraWidth; }
            set
            {
                if (_model.SWG_ScheduledPlannerHorizontalContainerExtraWidth != value)
                {
                    _model.SWG_ScheduledPlannerHorizontalContainerExtraWidth = value;
                    OnPropertyChanged("SWG_ScheduledPlannerHorizontalContainerExtraWidth");
                }
            }
        }
        /// <summary>
        /// The vertical counterpart of the container extra width, on its own field.
        /// </summary>
        public int SWG_ScheduledPlannerVerticalContainerExtraHeight
        {
            get { return _model.SWG_ScheduledPlannerVerticalContainerExtraHeight; }
            set
            {
                if (_model.SWG_ScheduledPlannerVerticalContainerExtraHeight != value)
                {
                    _model.SWG_ScheduledPlannerVerticalContainerExtraHeight = value;
                    OnPropertyChanged("SWG_ScheduledPlannerVerticalContainerExtraHeight");
                }
            }
        }
        /// <summary>
        /// The warning colors are plain ints like the shipment colors. This one is not tied to
        /// SWG_ScheduledPlannerWarnAfterPickupDelayMinutes, so a color can be set while the minutes
        /// are null.
        /// </summary>
        public int SWG_ScheduledPlannerLatePickupWarningColor
        {
            get { return _model.SWG_ScheduledPlannerLatePickupWarningColor; }
            set
            {
                if (_model.SWG_ScheduledPlannerLatePickupWarningColor != value)
                {
                    _model.SWG_ScheduledPlannerLatePickupWarningColor = value;
                    OnPropertyChanged("SWG_ScheduledPlannerLatePickupWarningColor");
                }
            }
        }
        /// <summary>
        /// The delivery warning color is independent of the delivery delay minutes and of the
        /// pickup warning color.
        /// </summary>
        public int SWG_ScheduledPlannerLateDeliveryWarningColor
        {
            get { return _model.SWG_ScheduledPlannerLateDeliveryWarningColor; }
            set
            {
                if (_model.SWG_ScheduledPlannerLateDeliveryWarningColor != value)
                {
                    _model.SWG_ScheduledPlannerLateDeliveryWarningColor = value;
                    OnPropertyChanged("SWG_ScheduledPlannerLateDeliveryWarningColor");
                }
            }
        }
        /// <summary>
        /// A single int color for duplicate resources, shared in name only with the three
        /// warn-for-duplicates flags; none of their setters notify this property.
        /// </summary>
        public int SWG_ScheduledPlannerResourceDuplicatesWarningColor
        {
            get { return _model.SWG_ScheduledPlannerResourceDuplicatesWarningColor; }
            set
            {
                if (_model.SWG_ScheduledPlannerResourceDuplicatesWarningColor != value)
                {
                    _model.SWG_ScheduledPlannerResourceDuplicatesWarningColor = value;
                    OnPropertyChanged("SWG_ScheduledPlannerResourceDuplicatesWarningColor");
                }
            }
        }
        /// <summary>
        /// The getter returns the inherited Name, not a _model field, so this is the same value the
        /// base exposes as Name.
        /// </summary>
        public string SWG_Name
        {
            get { return Name; }
            set
            {
                // The string != compares by ordinal content, not by reference. So "Day" to "day"
                // notifies, while assigning a different string instance with the same text does
                // not.
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("SWG_Name");
                }
            }
        }
        /// <summary>
        /// A string on _model. Null is stored as given; the setter does not trim or replace empty
        /// values.
        /// </summary>
        public string SWG_Descr
        {
            get { return _model.SWG_Descr; }
            set
            {
                // Null and "" compare as unequal, so changing a null description to an empty
                // string counts as a change and raises SWG_Descr.
                if (_model.SWG_Descr != value)
                {
                    _model.SWG_Descr = value;
                    OnPropertyChanged("SWG_Descr");
                }
            }
        }
        /// <summary>
        /// The decimal properties start here. A decimal can hold fractional sizes such as 10.5,
        /// which the int sizes above cannot.
        /// </summary>
        public decimal SWG_DriverInfoFontSize
        {
            get { return _model.SWG_DriverInfoFontSize; }
            set
            {
                // Decimal != compares numeric value and ignores trailing zeros. Setting 10.00 over
                // a stored 10.0 neither assigns nor notifies, so the stored value keeps its scale
                // of 10.0.
                if (_model.SWG_DriverInfoFontSize != value)
                {
                    _model.SWG_DriverInfoFontSize = value;
                    OnPropertyChanged("SWG_DriverInfoFontSize");
                }
            }
        }
        /// <summary>
        /// A decimal size kept separately from SWG_DriverInfoFontSize. A change to one does not
        /// notify the other.
        /// </summary>
        public decimal SWG_DriverStatusFontSize
        {
            get { return _model.SWG_DriverStatusFontSize; }
            set
            {
                if (_model.SWG_DriverStatusFontSize != value)
                {
                    _model.SWG_DriverStatusFontSize = value;
                    OnPropertyChanged("SWG_DriverStatusFontSize");
                }
            }
        }
        /// <summary>
        /// The decimal width and height of the driver box are two independent fields, so this class
        /// does not keep any aspect ratio.
        /// </summary>
        public decimal SWG_DriverBoxWidth
        {
            get { return _model.SWG_DriverBoxWidth; }
            set
            {
                if (_model.SWG_DriverBoxWidth != value)
                {
                    _model.SWG_DriverBoxWidth = value;
                    OnPropertyChanged("SWG_DriverBoxWidth");
                }
            }
        }
        /// <summary>
        /// The height counterpart of SWG_DriverBoxWidth. Zero or negative values are stored as
        /// given.
        /// </summary>
        public decimal SWG_DriverBoxHeight
        {
            get { return _model.SWG_DriverBoxHeight; }
            set
            {
                if (_model.SWG_DriverBoxHeight != value)
                {
                    _model.SWG_DriverBoxHeight = value;
                    OnPropertyChanged("SWG_DriverBoxHeight");
                }
            }
        }
        /// <summary>
        /// A decimal zoom level, compared by numeric value like the other decimals. Moving from 1.0
        /// to 1.00 is treated as no change.
        /// </summary>
        public decimal SWG_ScheduledPlannerZoomLevel
        {
            get { return _model.SWG_ScheduledPlannerZoomLevel; }
            set
            {
                if (_model.SWG_ScheduledPlannerZoomLevel != value)
                {
                    _model.SWG_ScheduledPlannerZoomLevel = value;
                    OnPropertyChanged("SWG_ScheduledPlannerZoomLevel");
                }
            }
        }
        /// <summary>
        /// The trip sources and trip children flags come in two pairs, one for the planner and one
        /// for resource shipments. All four are separate bools.
        /// </summary>
        public bool SWG_ScheduledPlannerIncludeTripSources
        {
            get { return _model.SWG_ScheduledPlannerIncludeTripSources; }
            set
            {
                if (_model.SWG_ScheduledPlannerIncludeTripSources != value)
                {
                    _model.SWG_ScheduledPlannerIncludeTripSources = value;
                    OnPropertyChanged("SWG_ScheduledPlannerIncludeTripSources");
                }
            }
        }
        /// <summary>
        /// The planner's children flag is independent of its sources flag, so either can be on
        /// alone.
        /// </summary>
        public bool SWG_ScheduledPlannerIncludeTripChildren
        {
            get { return _model.SWG_ScheduledPlannerIncludeTripChildren; }
            set
            {
                if (_model.SWG_ScheduledPlannerIncludeTripChildren != value)
                {
                    _model.SWG_ScheduledPlannerIncludeTripChildren = value;
                    OnPropertyChanged("SWG_ScheduledPlannerIncludeTripChildren");
                }
            }
        }
        /// <summary>
        /// The resource shipments counterpart of SWG_ScheduledPlannerIncludeTripSources. Changing
        /// one does not copy into the other.
        /// </summary>
        public bool SWG_ResourceShipmentsIncludeTripSources
        {
            get { return _model.SWG_ResourceShipmentsIncludeTripSources; }
            set
            {
                if (_model.SWG_ResourceShipmentsIncludeTripSources != value)
                {
                    _model.SWG_ResourceShipmentsIncludeTripSources = value;
                    OnPropertyChanged("SWG_ResourceShipmentsIncludeTripSources");
                }
            }
        }
        /// <summary>
        /// The resource shipments counterpart of SWG_ScheduledPlannerIncludeTripChildren, with its
        /// own field and notification.
        /// </summary>
        public bool SWG_ResourceShipmentsIncludeTripChildren
        {
            get { return _model.SWG_ResourceShipmentsIncludeTripChildren; }
            set
            {
                if (_model.SWG_ResourceShipmentsIncludeTripChildren != value)
                {
                    _model.SWG_ResourceShipmentsIncludeTripChildren = value;
                    OnPropertyChanged("SWG_ResourceShipmentsIncludeTripChildren");
                }
            }
        }
        /// <summary>
        /// A plain bool on _model with the usual compare-assign-notify steps.
        /// </summary>
        public bool SWG_ChangedShipmentsBold
        {
            get { return _model.SWG_ChangedShipmentsBold; }
            set
            {
                if (_model.SWG_ChangedShipmentsBold != value)
                {
                    _model.SWG_ChangedShipmentsBold = value;
                    OnPropertyChanged("SWG_ChangedShipmentsBold");
                }
            }
        }
        /// <summary>
        /// A bool on _model that no other property in this class depends on.
        /// </summary>
        public bool SWG_LoadFreightBillNumberInAutoSearch
        {
            get { return _model.SWG_LoadFreightBillNumberInAutoSearch; }
            set
            {
                if (_model.SWG_LoadFreightBillNumberInAutoSearch != value)
                {
                    _model.SWG_LoadFreightBillNumberInAutoSearch = value;
                    OnPropertyChanged("SWG_LoadFreightBillNumberInAutoSearch");
                }
            }
        }
        /// <summary>
        /// Backed by the inherited Default, not _model. Load fills it from model.IsDefault, so the
        /// name on the model differs from the one here.
        /// </summary>
        public bool SWG_Default
        {
            get { return Default; }
            set
            {
                // Nothing here clears Default on other settings items. Turning this on affects
                // only this item, so holding a single default across items is not done by this
                // setter.
                if (Default != value)
                {
                    Default = value;
                    OnPropertyChanged("SWG_Default");
                }
            }
        }
        /// <summary>
        /// Backed by the inherited Active. Load maps model.IsActive onto it.
        /// </summary>
        public bool SWG_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("SWG_Active");
                }
            }
        }

        /// <summary>
        /// Overrides the base fetch by passing OFF_Id and ids to _cache.GetStateWindowSettingss and
        /// returning that list unchanged. parentIds must be accepted to match the overridden
        /// signature, but it is not passed on, so whatever parent ids a caller supplies do not
        /// affect the result.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
            { return _cache.GetStateWindowSettingss(OFF_Id, ids); }

        /// <summary>
        /// Fills this item from a model by going through the public setters rather than writing
        /// fields, so each value that differs from the current one raises its notification and
        /// equal values stay silent. A null model throws NullReferenceException at the first read
        /// of model.Id, before any property is changed.
        /// </summary>
        public override void Load(Model.Cache.StateWindowSettings model)
        {
            // The id comes from model.Id, not an SWG_ field. This assignment goes into the
            // inherited Id through SWG_Id.
            this.SWG_Id = model.Id;
            this.SWG_SWU_Id_ScheduledPlanningUpper = model.SWG_SWU_Id_ScheduledPlanningUpper;
            this.SWG_SWU_Id_ScheduledPlanningLower = model.SWG_SWU_Id_ScheduledPlanningLower;
            this.SWG_SWU_Id_MissingPackage = model.SWG_SWU_Id_MissingPackage;
            // Order is read from the model's Order member, like Id, and reaches the base Order
            // through SWG_Order.
            this.SWG_Order = model.Order;
            // From here the flags are copied one by one. A flag that already matches the model
            // raises nothing, so reloading the same record produces no notifications for it.
            this.SWG_MultiSearch = model.SWG_MultiSearch;
            this.SWG_DisplayDriverCallNumber = model.SWG_DisplayDriverCallNumber;
            this.SWG_ValidateActions = model.SWG_ValidateActions;
            this.SWG_ValidateResourceSelections = model.SWG_ValidateResourceSelections;
            this.SWG_KeepExistingResource = model.SWG_KeepExistingResource;
            this.SWG_DisplayVehicleRegNumber = model.SWG_DisplayVehicleRegNumber;
            this.SWG_DriverLogonConnectShipmentsByPrimaryResource = model.SWG_DriverLogonConnectShipmentsByPrimaryResource;
            this.SWG_DriverLogonConnectShipmentsBySecondaryResource = model.SWG_DriverLogonConnectShipmentsBySecondaryResource;
            this.SWG_UseShipmentDate = model.SWG_UseShipmentDate;
            this.SWG_ShowAssociatedShipmentForResource = model.SWG_ShowAssociatedShipmentForResource;
            this.SWG_ShowOnlyActiveResources = model.SWG_ShowOnlyActiveResources;
            this.SWG_ResortShipmentsInRealTime = model.SWG_ResortShipmentsInRealTime;
            this.SWG_SortDriversByVehicleType = model.SWG_SortDriversByVehicleType;
            this.SWG_SortVehiclesByVehicleType = model.SWG_SortVehiclesByVehicleType;
            this.SWG_ScheduledPlannerHorizontal = model.SWG_ScheduledPlannerHorizontal;
            this.SWG_ScheduledPlannerDays = model.SWG_ScheduledPlannerDays;
            this.SWG_ScheduledPlannerExpandDays = model.SWG_ScheduledPlannerExpandDays;
            this.SWG_ScheduledPlannerAnimateExpandDays = model.SWG_ScheduledPlannerAnimateExpandDays;
            this.SWG_ScheduledPlannerWarnForDuplicatesVehicle = model.SWG_ScheduledPlannerWarnForDuplicatesVehicle;
            this.SWG_ScheduledPlannerWarnForDuplicatesEmployee = model.SWG_ScheduledPlannerWarnForDuplicatesEmployee;
            this.SWG_ScheduledPlannerWarnForDuplicatesContainer = model.SWG_ScheduledPlannerWarnForDuplicatesContainer;
            this.SWG_ScheduledPlannerVehicleTypeBackground = model.SWG_ScheduledPlannerVehicleTypeBackground;
            this.SWG_ScheduledPlannerUseLogTimes = model.SWG_ScheduledPlannerUseLogTimes;
            this.SWG_ScheduledPlannerShowAllocationDescription = model.SWG_ScheduledPlannerShowAllocationDescription;
            this.SWG_ShowInvalidLogData = model.SWG_ShowInvalidLogData;
            // The legend flags are copied in declaration order, so listeners see their
            // notifications in that order when several change in one load.
            this.SWG_LegendIncludesQuantity = model.SWG_LegendIncludesQuantity;
            this.SWG_LegendIncludesPackageCount = model.SWG_LegendIncludesPackageCount;
            this.SWG_LegendIncludesWeight = model.SWG_LegendIncludesWeight;
            this.SWG_LegendIncludesVolume = model.SWG_LegendIncludesVolume;
            this.SWG_LegendIncludesArea = model.SWG_LegendIncludesArea;
            this.SWG_LegendIncludesLoadMeter = model.SWG_LegendIncludesLoadMeter;
            this.SWG_LegendIncludesExtraDimension1 = model.SWG_LegendIncludesExtraDimension1;
            this.SWG_LegendIncludesExtraDimension2 = model.SWG_LegendIncludesExtraDimension2;
            this.SWG_LegendIncludesExtraDimension3 = model.SWG_LegendIncludesExtraDimension3;
            this.SWG_LegendIncludesExtraDimension4 = model.SWG_LegendIncludesExtraDimension4;
            this.SWG_LegendIncludesExtraDimension5 = model.SWG_LegendIncludesExtraDimension5;
            this.SWG_LegendIncludesPricingWeight = model.SWG_LegendIncludesPricingWeight;
            this.SWG_LegendIncludesIncome = model.SWG_LegendIncludesIncome;
            this.SWG_LegendIncludesCost = model.SWG_LegendIncludesCost;
            this.SWG_LegendIncludesResult = model.SWG_LegendIncludesResult;
            this.SWG_ShowColumnFilter = model.SWG_ShowColumnFilter;
            this.SWG_FallbackToDeliveryRegionInFilter = model.SWG_FallbackToDeliveryRegionInFilter;
            // Colors are copied as plain ints, with no conversion between the model and this item.
            this.SWG_ForeColorShipment = model.SWG_ForeColorShipment;
            this.SWG_BackColorShipment = model.SWG_BackColorShipment;
            this.SWG_ForeColorLockedShipment = model.SWG_ForeColorLockedShipment;
            this.SWG_BackColorLockedShipment = model.SWG_BackColorLockedShipment;
            this.SWG_DriverBackgroundColor = model.SWG_DriverBackgroundColor;
            this.SWG_DriverForegroundColor = model.SWG_DriverForegroundColor;
            this.SWG_DriverLoadBackgroundColor = model.SWG_DriverLoadBackgroundColor;
            this.SWG_DriverBreakBackgroundColor = model.SWG_DriverBreakBackgroundColor;
            this.SWG_DriverLunchBackgroundColor = model.SWG_DriverLunchBackgroundColor;
            this.SWG_ForeColorMissingPackage = model.SWG_ForeColorMissingPackage;
            this.SWG_BackColorMissingPackage = model.SWG_BackColorMissingPackage;
            // This copies a nullable value, so a null on the model stays null here, and this item
            // moves from a number to null only when the model holds null.
            this.SWG_BackColorProblem = model.SWG_BackColorProblem;
            this.SWG_MinutesInactiveDriver = model.SWG_MinutesInactiveDriver;
            // Both nullable delay settings are copied as they are; a null in either is kept rather
            // than replaced by 0.
            this.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes = model.SWG_ScheduledPlannerWarnAfterPickupDelayMinutes;
            this.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes = model.SWG_ScheduledPlannerWarnAfterDeliveryDelayMinutes;
            // The planner sizes are copied as ints in the same order as their declarations above,
            // with no checks between horizontal and vertical partners.
            this.SWG_ScheduledPlannerResourceFontSize = model.SWG_ScheduledPlannerResourceFontSize;
            this.SWG_ScheduledPlannerHorizontalResourceWidth = model.SWG_ScheduledPlannerHorizontalResourceWidth;
            this.SWG_ScheduledPlannerHorizontalMinimumResourceHeight = model.SWG_ScheduledPlannerHorizontalMinimumResourceHeight;
            this.SWG_ScheduledPlannerVerticalResourceHeight = model.SWG_ScheduledPlannerVerticalResourceHeight;
            this.SWG_ScheduledPlannerVerticalMinimumResourceWidth = model.SWG_ScheduledPlannerVerticalMinimumResourceWidth;
            this.SWG_ScheduledPlannerHorizontalScaleItemDayWidth = model.SWG_ScheduledPlannerHorizontalScaleItemDayWidth;
            this.SWG_ScheduledPlannerHorizontalScaleItemHourWidth = model.SWG_ScheduledPlannerHorizontalScaleItemHourWidth;
            this.SWG_ScheduledPlannerVerticalScaleItemDayHeight = model.SWG_ScheduledPlannerVerticalScaleItemDayHeight;
            this.SWG_ScheduledPlannerVerticalScaleItemHourHeight = model.SWG_ScheduledPlannerVerticalScaleItemHourHeight;
            this.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth = model.SWG_ScheduledPlannerHorizontalMimimumAllocationWidth;
            this.SWG_ScheduledPlannerVerticalMimimumAllocationHeight = model.SWG_ScheduledPlannerVerticalMimimumAllocationHeight;
            this.SWG_ScheduledPlannerHorizontalAllocationHeight = model.SWG_ScheduledPlannerHorizontalAllocationHeight;
            this.SWG_ScheduledPlannerVerticalAllocationWidth = model.SWG_ScheduledPlannerVerticalAllocationWidth;
            this.SWG_ScheduledPlannerHorizontalContainerExtraWidth = model.SWG_ScheduledPlannerHorizontalContainerExtraWidth;
            this.SWG_ScheduledPlannerVerticalContainerExtraHeight = model.SWG_ScheduledPlannerVerticalContainerExtraHeight;
            this.SWG_ScheduledPlannerLatePickupWarningColor = model.SWG_ScheduledPlannerLatePickupWarningColor;
            this.SWG_ScheduledPlannerLateDeliveryWarningColor = model.SWG_ScheduledPlannerLateDeliveryWarningColor;
            this.SWG_ScheduledPlannerResourceDuplicatesWarningColor = model.SWG_ScheduledPlannerResourceDuplicatesWarningColor;
            // The name comes from model.Name and reaches the base Name, so a difference only in
            // letter case still counts as a change and notifies.
            this.SWG_Name = model.Name;
            // The description copies from the SWG_Descr field on the model; a null stays null.
            this.SWG_Descr = model.SWG_Descr;
            // The decimals are copied by value. When a model value differs only in trailing zeros
            // from the current one, the setter treats it as equal and keeps the old scale.
            this.SWG_DriverInfoFontSize = model.SWG_DriverInfoFontSize;
            this.SWG_DriverStatusFontSize = model.SWG_DriverStatusFontSize;
            this.SWG_DriverBoxWidth = model.SWG_DriverBoxWidth;
            this.SWG_DriverBoxHeight = model.SWG_DriverBoxHeight;
            this.SWG_ScheduledPlannerZoomLevel = model.SWG_ScheduledPlannerZoomLevel;
            // The four trip flags are copied separately, so the planner pair and the resource
            // shipments pair can end up different.
            this.SWG_ScheduledPlannerIncludeTripSources = model.SWG_ScheduledPlannerIncludeTripSources;
            this.SWG_ScheduledPlannerIncludeTripChildren = model.SWG_ScheduledPlannerIncludeTripChildren;
            this.SWG_ResourceShipmentsIncludeTripSources = model.SWG_ResourceShipmentsIncludeTripSources;
            this.SWG_ResourceShipmentsIncludeTripChildren = model.SWG_ResourceShipmentsIncludeTripChildren;
            this.SWG_ChangedShipmentsBold = model.SWG_ChangedShipmentsBold;
            this.SWG_LoadFreightBillNumberInAutoSearch = model.SWG_LoadFreightBillNumberInAutoSearch;
            // Default and Active come from model.IsDefault and model.IsActive, which differ in
            // name from the SWG_ fields used for the other settings.
            this.SWG_Default = model.IsDefault;
            this.SWG_Active = model.IsActive;
        }
    }
}
