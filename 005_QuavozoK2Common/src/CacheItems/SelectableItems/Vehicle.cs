/*
 * Holds one vehicle record from the cache as a bindable object whose properties raise change
 * notifications only when a value actually differs. Most properties read and write the wrapped
 * `_model`, while id, name and active flag use the base item's `Id`, `Name` and `Active`, and the
 * vehicle number uses the model's `Code`. `Load` copies a `Model.Cache.Vehicle` in through these
 * setters. Supplier, vehicle type, pricing setting, delivery options and capacities are not
 * stored: each read asks `Cache` again using `OFF_Id` and the stored ids.
 */
using Quavozo.K2.Common.CacheItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    /// <summary>
    /// Cache item over `Model.Cache.Vehicle`; the lookups at the end resolve its foreign ids into
    /// related cache items and lists.
    /// </summary>
    public class Vehicle : CacheItem<Model.Cache.Vehicle> {
        /// <summary>
        /// Backed by the base `Id`, which is also the key that `VehicleDeliveryOptions` and
        /// `VehicleCapacities` query by.
        /// </summary>
        public int VHC_Id {
            get { return Id; }
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged("VHC_Id");
                }
            }
        }
        /// <summary>
        /// Foreign id used by `VehicleType`; like every setter here, it writes and notifies only
        /// when the new value differs.
        /// </summary>
        public int VHC_VHT_Id {
            get { return _model.VHC_VHT_Id; }
            set {
                if (_model.VHC_VHT_Id != value) {
                    _model.VHC_VHT_Id = value;
                    OnPropertyChanged("VHC_VHT_Id");
                }
            }
        }


        public int VHC_PVT_Id {
            get { return _model.VHC_PVT_Id; }
            set {
                if (_model.VHC_PVT_Id != value) {
                    _model.VHC_PVT_Id = value;
                    OnPropertyChanged("VHC_PVT_Id");
                }
            }
        }



        /// <summary>
        /// Read by `Supplier`, and indirectly by `SupplierName` and the fallback in
        /// `ResourcePriceSetting`.
        /// </summary>
        public int VHC_SUP_Id {
            get { return _model.VHC_SUP_Id; }
            set {
                if (_model.VHC_SUP_Id != value) {
                    _model.VHC_SUP_Id = value;
                    OnPropertyChanged("VHC_SUP_Id");
                }
            }
        }

        /// <summary>
        /// A value of 0 makes `ResourcePriceSetting` fall back to the supplier's setting.
        /// </summary>
        public int VHC_RPS_Id {
            get { return _model.VHC_RPS_Id; }
            set {
                if (_model.VHC_RPS_Id != value) {
                    _model.VHC_RPS_Id = value;
                    OnPropertyChanged("VHC_RPS_Id");
                }
            }
        }
        public int VHC_REG_Id {
            get { return _model.VHC_REG_Id; }
            set {
                if (_model.VHC_REG_Id != value) {
                    _model.VHC_REG_Id = value;
                    OnPropertyChanged("VHC_REG_Id");
                }
            }
        }
        public int VHC_FEG_Id {
            get { return _model.VHC_FEG_Id; }
            set {
                if (_model.VHC_FEG_Id != value) {
                    _model.VHC_FEG_Id = value;
                    OnPropertyChanged("VHC_FEG_Id");
                }
            }
        }
        public int VHC_CEG_Id {
            get { return _model.VHC_CEG_Id; }
            set {
                if (_model.VHC_CEG_Id != value) {
                    _model.VHC_CEG_Id = value;
                    OnPropertyChanged("VHC_CEG_Id");
                }
            }
        }

        /// <summary>
        /// Nullable comparison: null and false count as different, so switching between them
        /// notifies.
        /// </summary>
        public bool? VHC_NoFuelExtra {
            get { return _model.VHC_NoFuelExtra; }
            set {
                if (_model.VHC_NoFuelExtra != value) {
                    _model.VHC_NoFuelExtra = value;
                    OnPropertyChanged("VHC_NoFuelExtra");
                }
            }
        }

        public bool? VHC_NoCurrencyExtra {
            get { return _model.VHC_NoCurrencyExtra; }
            set {
                if (_model.VHC_NoCurrencyExtra != value) {
                    _model.VHC_NoCurrencyExtra = value;
                    OnPropertyChanged("VHC_NoCurrencyExtra");
                }
            }
        }


        public bool VHC_ExcludeFromRouteAssignedShipmentsAutomatically {
            get { return _model.VHC_ExcludeFromRouteAssignedShipmentsAutomatically; }
            set {
                if (_model.VHC_ExcludeFromRouteAssignedShipmentsAutomatically != value) {
                    _model.VHC_ExcludeFromRouteAssignedShipmentsAutomatically = value;
                    OnPropertyChanged("VHC_ExcludeFromRouteAssignedShipmentsAutomatically");
                }
            }
        }



        /// <summary>
        /// Uses the model's shared `Code` field, while notifications use the name "VHC_Number".
        /// </summary>
        public string VHC_Number {
            get { return _model.Code; }
            set {
                if (_model.Code != value) {
                    _model.Code = value;
                    OnPropertyChanged("VHC_Number");
                }
            }
        }
        /// <summary>
        /// Unlike `Employee`, where the display name is built from parts, the vehicle name is
        /// stored directly in the base `Name`.
        /// </summary>
        public string VHC_Name {
            get { return Name; }
            set {
                if (Name != value) {
                    Name = value;
                    OnPropertyChanged("VHC_Name");
                }
            }
        }
        public string VHC_Descr {
            get { return _model.VHC_Descr; }
            set {
                if (_model.VHC_Descr != value) {
                    _model.VHC_Descr = value;
                    OnPropertyChanged("VHC_Descr");
                }
            }
        }

        public string VHC_RegNo {
            get { return _model.VHC_RegNo; }
            set {
                if (_model.VHC_RegNo != value) {
                    _model.VHC_RegNo = value;
                    OnPropertyChanged("VHC_RegNo");
                }
            }
        }

        /// <summary>
        /// Lifted decimal comparison: null to null is no change, but null to 0 is, and 5.0 to 5.00
        /// is not, since decimal equality ignores trailing zeros.
        /// </summary>
        public decimal? VHC_Volume {
            get { return _model.VHC_Volume; }
            set {
                if (_model.VHC_Volume != value) {
                    _model.VHC_Volume = value;
                    OnPropertyChanged("VHC_Volume");
                }
            }
        }
        public decimal? VHC_Area {
            get { return _model.VHC_Area; }
            set {
                if (_model.VHC_Area != value) {
                    _model.VHC_Area = value;
                    OnPropertyChanged("VHC_Area");
                }
            }
        }
        public decimal? VHC_Weight {
            get { return _model.VHC_Weight; }
            set {
                if (_model.VHC_Weight != value) {
                    _model.VHC_Weight = value;
                    OnPropertyChanged("VHC_Weight");
                }
            }
        }
        public decimal? VHC_LoadMeter {
            get { return _model.VHC_LoadMeter; }
            set {
                if (_model.VHC_LoadMeter != value) {
                    _model.VHC_LoadMeter = value;
                    OnPropertyChanged("VHC_LoadMeter");
                }
            }
        }
        /// <summary>
        /// The five extra dimensions are independent nullable values copied straight from the
        /// model; nothing in this class computes with them.
        /// </summary>
        public decimal? VHC_ExtraDimension1 {
            get { return _model.VHC_ExtraDimension1; }
            set {
                if (_model.VHC_ExtraDimension1 != value) {
                    _model.VHC_ExtraDimension1 = value;
                    OnPropertyChanged("VHC_ExtraDimension1");
                }
            }
        }
        public decimal? VHC_ExtraDimension2 {
            get { return _model.VHC_ExtraDimension2; }
            set {
                if (_model.VHC_ExtraDimension2 != value) {
                    _model.VHC_ExtraDimension2 = value;
                    OnPropertyChanged("VHC_ExtraDimension2");
                }
            }
        }
        public decimal? VHC_ExtraDimension3 {
            get { return _model.VHC_ExtraDimension3; }
            set {
                if (_model.VHC_ExtraDimension3 != value) {
                    _model.VHC_ExtraDimension3 = value;
                    OnPropertyChanged("VHC_ExtraDimension3");
                }
            }
        }
        public decimal? VHC_ExtraDimension4 {
            get { return _model.VHC_ExtraDimension4; }
            set {
                if (_model.VHC_ExtraDimension4 != value) {
                    _model.VHC_ExtraDimension4 = value;
                    OnPropertyChanged("VHC_ExtraDimension4");
                }
            }
        }
        public decimal? VHC_ExtraDimension5 {
            get { return _model.VHC_ExtraDimension5; }
            set {
                if (_model.VHC_ExtraDimension5 != value) {
                    _model.VHC_ExtraDimension5 = value;
                    OnPropertyChanged("VHC_ExtraDimension5");
                }
            }
        }

        /// <summary>
        /// `VHC_Cost` and `VHC_CostMandatory` are separate values; nothing here checks one against
        /// the other.
        /// </summary>
        public decimal? VHC_Cost {
            get { return _model.VHC_Cost; }
            set {
                if (_model.VHC_Cost != value) {
                    _model.VHC_Cost = value;
                    OnPropertyChanged("VHC_Cost");
                }
            }
        }

        public int VHC_StayTime {
            get { return _model.VHC_StayTime; }
            set {
                if (_model.VHC_StayTime != value) {
                    _model.VHC_StayTime = value;
                    OnPropertyChanged("VHC_StayTime");
                }
            }
        }

        public bool VHC_CostMandatory {
            get { return _model.VHC_CostMandatory; }
            set {
                if (_model.VHC_CostMandatory != value) {
                    _model.VHC_CostMandatory = value;
                    OnPropertyChanged("VHC_CostMandatory");
                }
            }
        }


        /// <summary>
        /// Kept in the base `Active` flag, so base-level code that reads `Active` sees this value.
        /// </summary>
        public bool VHC_Active {
            get { return Active; }
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged("VHC_Active");
                }
            }
        }

        public DateTime VHC_Changed {
            get { return _model.VHC_Changed; }
            set {
                if (_model.VHC_Changed != value) {
                    _model.VHC_Changed = value;
                    OnPropertyChanged("VHC_Changed");
                }
            }
        }

        /// <summary>
        /// Only the office and the requested ids are passed to `GetVehicles`; `parentIds` is
        /// ignored.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetVehicles(OFF_Id, ids);
        }

        /// <summary>
        /// Assigns every field through its setter, so each value that differs from the current one
        /// raises its own notification and equal values stay silent.
        /// </summary>
        override public void Load(Model.Cache.Vehicle model) {
            // Set first because the lookup properties combine `OFF_Id` with the ids assigned
            // below.
            OFF_Id = model.OFF_Id;
            VHC_Id = model.Id;
            VHC_VHT_Id = model.VHC_VHT_Id;

            VHC_PVT_Id = model.VHC_PVT_Id;
            VHC_SUP_Id = model.VHC_SUP_Id;
            VHC_RPS_Id = model.VHC_RPS_Id;

            VHC_REG_Id = model.VHC_REG_Id;

            VHC_FEG_Id = model.VHC_FEG_Id;
            VHC_CEG_Id = model.VHC_CEG_Id;
            VHC_NoFuelExtra = model.VHC_NoFuelExtra;
            VHC_NoCurrencyExtra = model.VHC_NoCurrencyExtra;
            VHC_ExcludeFromRouteAssignedShipmentsAutomatically = model.VHC_ExcludeFromRouteAssignedShipmentsAutomatically;
            // The model's `Code` feeds `VHC_Number` and the model's `Name` feeds `VHC_Name`,
            // matching how those two properties are backed.
            VHC_Number = model.Code;
            VHC_Name = model.Name;
            VHC_Descr = model.VHC_Descr;
            VHC_RegNo = model.VHC_RegNo;
            VHC_Volume = model.VHC_Volume;
            VHC_Area = model.VHC_Area;
            VHC_Weight = model.VHC_Weight;
            VHC_LoadMeter = model.VHC_LoadMeter;
            VHC_ExtraDimension1 = model.VHC_ExtraDimension1;
            VHC_ExtraDimension2 = model.VHC_ExtraDimension2;
            VHC_ExtraDimension3 = model.VHC_ExtraDimension3;
            VHC_ExtraDimension4 = model.VHC_ExtraDimension4;
            VHC_ExtraDimension5 = model.VHC_ExtraDimension5;
            VHC_Cost = model.VHC_Cost;
            VHC_StayTime = model.VHC_StayTime;
            VHC_CostMandatory = model.VHC_CostMandatory;
            // The model's `IsActive` becomes the base `Active` flag.
            VHC_Active = model.IsActive;
            VHC_Changed = model.VHC_Changed;   
        }

        /// <summary>
        /// Evaluates `Supplier` twice, so two cache lookups run per read; returns "" when
        /// `VHC_SUP_Id` finds no supplier.
        /// </summary>
        public string SupplierName {
            get {
                if (Supplier != null) {
                    return Supplier.Name;
                }
                return "";
            }
        }
        /// <summary>
        /// Looked up by office and `VHC_SUP_Id` on every access; changing `VHC_SUP_Id` changes the
        /// result at the next read.
        /// </summary>
        public Supplier Supplier {
            get {
                return Cache.Suppliers.GetSingle(OFF_Id, VHC_SUP_Id, true);
            }
        }
        /// <summary>
        /// Resolved from `Cache.VehicleTypes` by `VHC_VHT_Id` at each read.
        /// </summary>
        public SelectableItems.VehicleType VehicleType {
            get {
                return Cache.VehicleTypes.GetSingle(OFF_Id, VHC_VHT_Id, true);
            }
        }
        /// <summary>
        /// Order of precedence: the vehicle's own nonzero `VHC_RPS_Id`, then the supplier's
        /// `ResourcePriceSetting`, then null; for example, with `VHC_RPS_Id` equal to 0 and a
        /// supplier present, the supplier's setting is returned.
        /// </summary>
        public ResourcePricingSetting ResourcePriceSetting {
            get {
                if (VHC_RPS_Id != 0) {
                    return Cache.ResourcePricingSettings.GetSingle(OFF_Id, VHC_RPS_Id, true);
                }
                if (Supplier != null) {
                    return Supplier.ResourcePriceSetting;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetched from the cache on each access for this office and vehicle id, so callers get the
        /// cache's current list rather than a copy held by the vehicle.
        /// </summary>
        public List<CacheItems.DataItems.VehicleDeliveryOption> VehicleDeliveryOptions {
            get {
                return Cache.VehicleDeliveryOptions.GetAll(OFF_Id, VHC_Id);
            }
        }
        /// <summary>
        /// Same pattern as `VehicleDeliveryOptions`: keyed by `OFF_Id` and `VHC_Id`, and queried
        /// again on every read.
        /// </summary>
        public List<CacheItems.DataItems.VehicleCapacity> VehicleCapacities {
            get {
                return Cache.VehicleCapacities.GetAll(OFF_Id, VHC_Id);
            }
        }

    }
}
