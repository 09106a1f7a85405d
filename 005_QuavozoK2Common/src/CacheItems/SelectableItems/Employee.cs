/*
 * Holds one employee record from the cache as a bindable object that raises a change notification
 * whenever a property really changes. Most properties read and write the wrapped `_model`, while
 * the id, active flag and display name go through the base item's `Id`, `Active` and `Name`.
 * `Load` copies a `Model.Cache.Employee` in through those same setters, and `PostLoadActions` then
 * rebuilds `Name` from the first and last name. The supplier, country and resource pricing setting
 * are not stored; each read looks them up again in `Cache` by `OFF_Id` and the stored foreign ids.
 */
using Quavozo.K2.Common.CacheItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model.Cache;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems {
    /// <summary>
    /// Cache item over `Model.Cache.Employee`: the typed properties below are the binding surface,
    /// and the lookups in the Added region turn the stored ids into related cache items.
    /// </summary>
    public class Employee : CacheItem<Model.Cache.Employee> {
        /// <summary>
        /// Lives in the base `Id` rather than in `_model`, so the base item and this property
        /// always share one key.
        /// </summary>
        public int EMP_Id {
            get { return Id; }
            set {
                if (Id != value) {
                    Id = value;
                    OnPropertyChanged("EMP_Id");
                }
            }
        }
        /// <summary>
        /// Every setter in this class follows the same pattern: compare first, then write and raise
        /// `OnPropertyChanged` only when the value differs, so assigning the current value is a
        /// silent no-op.
        /// </summary>
        public int EMP_SUP_Id {
            get { return _model.EMP_SUP_Id; }
            set {
                if (_model.EMP_SUP_Id != value) {
                    _model.EMP_SUP_Id = value;
                    OnPropertyChanged("EMP_SUP_Id");
                }
            }
        }

        public int EMP_COU_Id {
            get { return _model.EMP_COU_Id; }
            set {
                if (_model.EMP_COU_Id != value) {
                    _model.EMP_COU_Id = value;
                    OnPropertyChanged("EMP_COU_Id");
                }
            }
        }
        public int EMP_RPS_Id {
            get { return _model.EMP_RPS_Id; }
            set {
                if (_model.EMP_RPS_Id != value) {
                    _model.EMP_RPS_Id = value;
                    OnPropertyChanged("EMP_RPS_Id");
                }
            }
        }
        public int EMP_REG_Id {
            get { return _model.EMP_REG_Id; }
            set {
                if (_model.EMP_REG_Id != value) {
                    _model.EMP_REG_Id = value;
                    OnPropertyChanged("EMP_REG_Id");
                }
            }
        }
        public int EMP_FEG_Id {
            get { return _model.EMP_FEG_Id; }
            set {
                if (_model.EMP_FEG_Id != value) {
                    _model.EMP_FEG_Id = value;
                    OnPropertyChanged("EMP_FEG_Id");
                }
            }
        }
        public int EMP_CEG_Id {
            get { return _model.EMP_CEG_Id; }
            set {
                if (_model.EMP_CEG_Id != value) {
                    _model.EMP_CEG_Id = value;
                    OnPropertyChanged("EMP_CEG_Id");
                }
            }
        }
        public bool EMP_Driver {
            get { return _model.EMP_Driver; }
            set {
                if (_model.EMP_Driver != value) {
                    _model.EMP_Driver = value;
                    OnPropertyChanged("EMP_Driver");
                }
            }
        }

        /// <summary>
        /// Lifted nullable comparison treats null and false as different, so going from null to
        /// false still raises a notification.
        /// </summary>
        public bool? EMP_NoFuelExtra {
            get { return _model.EMP_NoFuelExtra; }
            set {
                if (_model.EMP_NoFuelExtra != value) {
                    _model.EMP_NoFuelExtra = value;
                    OnPropertyChanged("EMP_NoFuelExtra");
                }
            }
        }

        public bool? EMP_NoCurrencyExtra {
            get { return _model.EMP_NoCurrencyExtra; }
            set {
                if (_model.EMP_NoCurrencyExtra != value) {
                    _model.EMP_NoCurrencyExtra = value;
                    OnPropertyChanged("EMP_NoCurrencyExtra");
                }
            }
        }
        public bool EMP_ExcludeFromRouteAssignedShipmentsAutomatically {
            get { return _model.EMP_ExcludeFromRouteAssignedShipmentsAutomatically; }
            set {
                if (_model.EMP_ExcludeFromRouteAssignedShipmentsAutomatically != value) {
                    _model.EMP_ExcludeFromRouteAssignedShipmentsAutomatically = value;
                    OnPropertyChanged("EMP_ExcludeFromRouteAssignedShipmentsAutomatically");
                }
            }
        }

        /// <summary>
        /// After storing and notifying, the setter rebuilds `Name` from both parts; with first
        /// "Ann" and a last name still null, `Name` becomes "Ann " until the last name arrives.
        /// </summary>
        public string EMP_FirstName {
            get { return _model.EMP_FirstName; }
            set {
                if (_model.EMP_FirstName != value) {
                    _model.EMP_FirstName = value;
                    OnPropertyChanged("EMP_FirstName");
                    Name = EMP_FirstName + " " + EMP_LastName;
                }
            }
        }
        /// <summary>
        /// Mirrors the first-name setter; once "Lee" is set after "Ann", `Name` becomes "Ann Lee".
        /// </summary>
        public string EMP_LastName {
            get { return _model.EMP_LastName; }
            set {
                if (_model.EMP_LastName != value) {
                    _model.EMP_LastName = value;
                    OnPropertyChanged("EMP_LastName");
                    Name = EMP_FirstName + " " + EMP_LastName;
                }
            }
        }
        /// <summary>
        /// Backed by the model's generic `Code` field, not by a field of its own, and notifies
        /// under the name "EMP_CallNo".
        /// </summary>
        public string EMP_CallNo {
            get { return _model.Code; }
            set {
                if (_model.Code != value) {
                    _model.Code = value;
                    OnPropertyChanged("EMP_CallNo");
                }
            }
        }
        public string EMP_Phone1 {
            get { return _model.EMP_Phone1; }
            set {
                if (_model.EMP_Phone1 != value) {
                    _model.EMP_Phone1 = value;
                    OnPropertyChanged("EMP_Phone1");
                }
            }
        }
        public string EMP_Phone2 {
            get { return _model.EMP_Phone2; }
            set {
                if (_model.EMP_Phone2 != value) {
                    _model.EMP_Phone2 = value;
                    OnPropertyChanged("EMP_Phone2");
                }
            }
        }
        public string EMP_PhoneMobile {
            get { return _model.EMP_PhoneMobile; }
            set {
                if (_model.EMP_PhoneMobile != value) {
                    _model.EMP_PhoneMobile = value;
                    OnPropertyChanged("EMP_PhoneMobile");
                }
            }
        }
        public string EMP_EmailAddress {
            get { return _model.EMP_EmailAddress; }
            set {
                if (_model.EMP_EmailAddress != value) {
                    _model.EMP_EmailAddress = value;
                    OnPropertyChanged("EMP_EmailAddress");
                }
            }
        }
        public string EMP_SMSPhoneNumber {
            get { return _model.EMP_SMSPhoneNumber; }
            set {
                if (_model.EMP_SMSPhoneNumber != value) {
                    _model.EMP_SMSPhoneNumber = value;
                    OnPropertyChanged("EMP_SMSPhoneNumber");
                }
            }
        }

        public int EMP_StayTime {
            get { return _model.EMP_StayTime; }
            set {
                if (_model.EMP_StayTime != value) {
                    _model.EMP_StayTime = value;
                    OnPropertyChanged("EMP_StayTime");
                }
            }
        }

        /// <summary>
        /// Stored in the base `Active` flag, so code that reads `Active` sees the same value.
        /// </summary>
        public bool EMP_Active {
            get { return Active; }
            set {
                if (Active != value) {
                    Active = value;
                    OnPropertyChanged("EMP_Active");
                }
            }
        }
        public DateTime EMP_Changed {
            get { return _model.EMP_Changed; }
            set {
                if (_model.EMP_Changed != value) {
                    _model.EMP_Changed = value;
                    OnPropertyChanged("EMP_Changed");
                }
            }
        }

        /// <summary>
        /// Only the office and the requested ids reach `GetEmployees`; `parentIds` is not used
        /// here.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) {
            return _cache.GetEmployees(OFF_Id, ids);
        }

        /// <summary>
        /// Copies every field through the property setters, so each value that differs from the
        /// current one raises its own change notification, and values already equal stay silent.
        /// </summary>
        override public void Load(Model.Cache.Employee model) {
            // `OFF_Id` goes first because the lookup properties below use it together with the
            // foreign ids set next.
            OFF_Id = model.OFF_Id;
            EMP_Id = model.Id;
            EMP_SUP_Id = model.EMP_SUP_Id;
            EMP_COU_Id = model.EMP_COU_Id;
            EMP_RPS_Id = model.EMP_RPS_Id;
            EMP_REG_Id = model.EMP_REG_Id;
            EMP_FEG_Id = model.EMP_FEG_Id;
            EMP_CEG_Id = model.EMP_CEG_Id;
            EMP_Driver = model.EMP_Driver;
            EMP_NoFuelExtra = model.EMP_NoFuelExtra;
            EMP_NoCurrencyExtra = model.EMP_NoCurrencyExtra;
            EMP_ExcludeFromRouteAssignedShipmentsAutomatically = model.EMP_ExcludeFromRouteAssignedShipmentsAutomatically;
            // If these two names already equal the stored ones, neither setter runs its `Name`
            // rebuild; `PostLoadActions` rebuilds it without that condition.
            EMP_FirstName = model.EMP_FirstName;
            EMP_LastName = model.EMP_LastName;
            EMP_CallNo = model.Code;
            EMP_Phone1 = model.EMP_Phone1;
            EMP_Phone2 = model.EMP_Phone2;
            EMP_PhoneMobile = model.EMP_PhoneMobile;
            EMP_EmailAddress = model.EMP_EmailAddress;
            EMP_SMSPhoneNumber = model.EMP_SMSPhoneNumber;
            EMP_StayTime = model.EMP_StayTime;
            EMP_Active = model.IsActive;
            EMP_Changed = model.EMP_Changed; 
        }

        #region Added

        /// <summary>
        /// Computed on every read from the current names, independent of `Name`; null parts
        /// concatenate as empty strings.
        /// </summary>
        public string FirstAndLastName {
            get {
                return EMP_FirstName + " " + EMP_LastName;
            }
        }

        /// <summary>
        /// For call number "12", first "Ann" and last "Lee", this yields "12 Ann Lee".
        /// </summary>
        public string CallNumberAndFirstAndLastName {
            get {
                return EMP_CallNo + " " + EMP_FirstName + " " + EMP_LastName;
            }
        }

        /// <summary>
        /// If call number and both names are null or empty, the concatenation is only spaces and
        /// trims to "", so the base `Name` is returned instead.
        /// </summary>
        public override string NumberAndName {
            get {
                if (CallNumberAndFirstAndLastName.Trim() == "") {
                    return Name;
                }
                return CallNumberAndFirstAndLastName;
            }
        }

        /// <summary>
        /// Reads `Supplier` twice, and each read is a separate cache lookup; returns "" when no
        /// supplier is found.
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
        /// Looked up in `Cache.Suppliers` by office and `EMP_SUP_Id` on every access, so it follows
        /// changes to `EMP_SUP_Id` immediately.
        /// </summary>
        public Supplier Supplier {
            get {
                return Cache.Suppliers.GetSingle(OFF_Id, EMP_SUP_Id, true);
            }
        }
        /// <summary>
        /// A nonzero `EMP_RPS_Id` wins; with `EMP_RPS_Id` equal to 0, the employee inherits its
        /// supplier's setting, and null comes back only when there is no supplier either.
        /// </summary>
        public ResourcePricingSetting ResourcePriceSetting {
            get {
                if (EMP_RPS_Id != 0) {
                    return Cache.ResourcePricingSettings.GetSingle(OFF_Id, EMP_RPS_Id, true);
                }
                if (Supplier != null) {
                    return Supplier.ResourcePriceSetting;
                }
                return null;
            }
        }
        /// <summary>
        /// Resolved from `Cache.Countries` by office and `EMP_COU_Id` each time it is read.
        /// </summary>
        public Country Country {
            get {
                return Cache.Countries.GetSingle(OFF_Id, EMP_COU_Id, true);
            }
        }

        /// <summary>
        /// Sets `Name` from both parts unconditionally, unlike the name setters, which rebuild it
        /// only when a name changes.
        /// </summary>
        override public void PostLoadActions() {
            Name = EMP_FirstName + " " + EMP_LastName;
        }

        #endregion


    }
}
