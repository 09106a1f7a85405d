/*
 * Holds one supplier as a bindable cache item built on the generic CacheItem base over a
 * Model.Cache.Supplier. GetData asks _cache for supplier results for an OFF_Id and an id list, and
 * Load copies a model's values into this item through the property setters. Five properties wrap
 * base members under SUP_ names. Every other property reads and writes the matching field of the
 * held _model, so the item and that model share this state. The ConsignmentGroup, Country and
 * ResourcePriceSetting properties turn stored ids into cache items on each read, scoped by OFF_Id.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// Every model-backed getter and setter dereferences _model, so a null _model makes any of
    /// them, and Load, throw NullReferenceException.
    /// </summary>
    public class Supplier : CacheItem<Model.Cache.Supplier>
    {
        #region Generated Attributes

        /// <summary>
        /// Wraps the base Id rather than a model field. Load fills it from model.Id, not from a
        /// SUP_Id field of the model.
        /// </summary>
        public int SUP_Id
        {
            get { return Id; }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("SUP_Id");
                }
            }
        }

        /// <summary>
        /// Country looks this id up on every read with no zero check, so a 0 here is still passed
        /// to the countries cache.
        /// </summary>
        public int SUP_COU_Id
        {
            get { return _model.SUP_COU_Id; }
            set
            {
                if (_model.SUP_COU_Id != value)
                {
                    _model.SUP_COU_Id = value;
                    OnPropertyChanged("SUP_COU_Id");
                }
            }
        }

        /// <summary>
        /// SUP_RPA_Id, SUP_FEG_Id, SUP_CEG_Id and SUP_REP_Id_SupplierBill are only stored and
        /// reported; no property of this class turns them into items.
        /// </summary>
        public int SUP_RPA_Id
        {
            get { return _model.SUP_RPA_Id; }
            set
            {
                if (_model.SUP_RPA_Id != value)
                {
                    _model.SUP_RPA_Id = value;
                    OnPropertyChanged("SUP_RPA_Id");
                }
            }
        }

        /// <summary>
        /// A value of 0 means no setting: ResourcePriceSetting returns null for it instead of
        /// calling the cache.
        /// </summary>
        public int SUP_RPS_Id
        {
            get { return _model.SUP_RPS_Id; }
            set
            {
                if (_model.SUP_RPS_Id != value)
                {
                    _model.SUP_RPS_Id = value;
                    OnPropertyChanged("SUP_RPS_Id");
                }
            }
        }

        public int SUP_FEG_Id
        {
            get { return _model.SUP_FEG_Id; }
            set
            {
                if (_model.SUP_FEG_Id != value)
                {
                    _model.SUP_FEG_Id = value;
                    OnPropertyChanged("SUP_FEG_Id");
                }
            }
        }

        public int SUP_CEG_Id
        {
            get { return _model.SUP_CEG_Id; }
            set
            {
                if (_model.SUP_CEG_Id != value)
                {
                    _model.SUP_CEG_Id = value;
                    OnPropertyChanged("SUP_CEG_Id");
                }
            }
        }

        /// <summary>
        /// The same 0 rule as SUP_RPS_Id applies here, checked by ConsignmentGroup.
        /// </summary>
        public int SUP_CGR_Id
        {
            get { return _model.SUP_CGR_Id; }
            set
            {
                if (_model.SUP_CGR_Id != value)
                {
                    _model.SUP_CGR_Id = value;
                    OnPropertyChanged("SUP_CGR_Id");
                }
            }
        }

        public int SUP_REP_Id_SupplierBill
        {
            get { return _model.SUP_REP_Id_SupplierBill; }
            set
            {
                if (_model.SUP_REP_Id_SupplierBill != value)
                {
                    _model.SUP_REP_Id_SupplierBill = value;
                    OnPropertyChanged("SUP_REP_Id_SupplierBill");
                }
            }
        }

        /// <summary>
        /// The two no-extra flags and SUP_CreateAutomaticCostPriceItems are plain model booleans.
        /// This class attaches no behaviour to them beyond storing the value and raising a notice
        /// on change.
        /// </summary>
        public bool SUP_NoFuelExtra
        {
            get { return _model.SUP_NoFuelExtra; }
            set
            {
                if (_model.SUP_NoFuelExtra != value)
                {
                    _model.SUP_NoFuelExtra = value;
                    OnPropertyChanged("SUP_NoFuelExtra");
                }
            }
        }

        public bool SUP_NoCurrencyExtra
        {
            get { return _model.SUP_NoCurrencyExtra; }
            set
            {
                if (_model.SUP_NoCurrencyExtra != value)
                {
                    _model.SUP_NoCurrencyExtra = value;
                    OnPropertyChanged("SUP_NoCurrencyExtra");
                }
            }
        }

        public bool SUP_CreateAutomaticCostPriceItems
        {
            get { return _model.SUP_CreateAutomaticCostPriceItems; }
            set
            {
                if (_model.SUP_CreateAutomaticCostPriceItems != value)
                {
                    _model.SUP_CreateAutomaticCostPriceItems = value;
                    OnPropertyChanged("SUP_CreateAutomaticCostPriceItems");
                }
            }
        }

        /// <summary>
        /// Order, Code, Name and Active go through base members rather than _model directly. Load
        /// fills them from model.Order, model.Code, model.Name and model.IsActive.
        /// </summary>
        public int SUP_Order
        {
            get { return Order; }
            set
            {
                if (Order != value)
                {
                    Order = value;
                    OnPropertyChanged("SUP_Order");
                }
            }
        }

        public string SUP_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged("SUP_Code");
                }
            }
        }

        /// <summary>
        /// String != is an ordinal value comparison, so null to empty is a change and raises a
        /// notice. Assigning an equal string held in another instance raises none.
        /// </summary>
        public string SUP_LedgerNumber
        {
            get { return _model.SUP_LedgerNumber; }
            set
            {
                if (_model.SUP_LedgerNumber != value)
                {
                    _model.SUP_LedgerNumber = value;
                    OnPropertyChanged("SUP_LedgerNumber");
                }
            }
        }

        /// <summary>
        /// SUP_Name and the base Name are one value. Writing through this setter raises only the
        /// SUP_Name notice.
        /// </summary>
        public string SUP_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("SUP_Name");
                }
            }
        }

        public string SUP_Descr
        {
            get { return _model.SUP_Descr; }
            set
            {
                if (_model.SUP_Descr != value)
                {
                    _model.SUP_Descr = value;
                    OnPropertyChanged("SUP_Descr");
                }
            }
        }

        public string SUP_OrganizationNumber
        {
            get { return _model.SUP_OrganizationNumber; }
            set
            {
                if (_model.SUP_OrganizationNumber != value)
                {
                    _model.SUP_OrganizationNumber = value;
                    OnPropertyChanged("SUP_OrganizationNumber");
                }
            }
        }

        public string SUP_VatNumber
        {
            get { return _model.SUP_VatNumber; }
            set
            {
                if (_model.SUP_VatNumber != value)
                {
                    _model.SUP_VatNumber = value;
                    OnPropertyChanged("SUP_VatNumber");
                }
            }
        }

        public string SUP_BankAccountNumber
        {
            get { return _model.SUP_BankAccountNumber; }
            set
            {
                if (_model.SUP_BankAccountNumber != value)
                {
                    _model.SUP_BankAccountNumber = value;
                    OnPropertyChanged("SUP_BankAccountNumber");
                }
            }
        }

        /// <summary>
        /// The three address lines and the split street, number, zip code, city and state fields
        /// are separate model fields, and nothing in this class keeps them consistent with one
        /// another.
        /// </summary>
        public string SUP_AddrLine1
        {
            get { return _model.SUP_AddrLine1; }
            set
            {
                if (_model.SUP_AddrLine1 != value)
                {
                    _model.SUP_AddrLine1 = value;
                    OnPropertyChanged("SUP_AddrLine1");
                }
            }
        }

        public string SUP_AddrLine2
        {
            get { return _model.SUP_AddrLine2; }
            set
            {
                if (_model.SUP_AddrLine2 != value)
                {
                    _model.SUP_AddrLine2 = value;
                    OnPropertyChanged("SUP_AddrLine2");
                }
            }
        }

        public string SUP_AddrLine3
        {
            get { return _model.SUP_AddrLine3; }
            set
            {
                if (_model.SUP_AddrLine3 != value)
                {
                    _model.SUP_AddrLine3 = value;
                    OnPropertyChanged("SUP_AddrLine3");
                }
            }
        }

        public string SUP_Company
        {
            get { return _model.SUP_Company; }
            set
            {
                if (_model.SUP_Company != value)
                {
                    _model.SUP_Company = value;
                    OnPropertyChanged("SUP_Company");
                }
            }
        }

        public string SUP_Street
        {
            get { return _model.SUP_Street; }
            set
            {
                if (_model.SUP_Street != value)
                {
                    _model.SUP_Street = value;
                    OnPropertyChanged("SUP_Street");
                }
            }
        }

        public string SUP_StreetNo
        {
            get { return _model.SUP_StreetNo; }
            set
            {
                if (_model.SUP_StreetNo != value)
                {
                    _model.SUP_StreetNo = value;
                    OnPropertyChanged("SUP_StreetNo");
                }
            }
        }

        public string SUP_ZipCode
        {
            get { return _model.SUP_ZipCode; }
            set
            {
                if (_model.SUP_ZipCode != value)
                {
                    _model.SUP_ZipCode = value;
                    OnPropertyChanged("SUP_ZipCode");
                }
            }
        }

        public string SUP_City
        {
            get { return _model.SUP_City; }
            set
            {
                if (_model.SUP_City != value)
                {
                    _model.SUP_City = value;
                    OnPropertyChanged("SUP_City");
                }
            }
        }

        public string SUP_State
        {
            get { return _model.SUP_State; }
            set
            {
                if (_model.SUP_State != value)
                {
                    _model.SUP_State = value;
                    OnPropertyChanged("SUP_State");
                }
            }
        }

        public string SUP_Reference
        {
            get { return _model.SUP_Reference; }
            set
            {
                if (_model.SUP_Reference != value)
                {
                    _model.SUP_Reference = value;
                    OnPropertyChanged("SUP_Reference");
                }
            }
        }

        public string SUP_Phone1
        {
            get { return _model.SUP_Phone1; }
            set
            {
                if (_model.SUP_Phone1 != value)
                {
                    _model.SUP_Phone1 = value;
                    OnPropertyChanged("SUP_Phone1");
                }
            }
        }

        public string SUP_Phone2
        {
            get { return _model.SUP_Phone2; }
            set
            {
                if (_model.SUP_Phone2 != value)
                {
                    _model.SUP_Phone2 = value;
                    OnPropertyChanged("SUP_Phone2");
                }
            }
        }

        public string SUP_FaxNo
        {
            get { return _model.SUP_FaxNo; }
            set
            {
                if (_model.SUP_FaxNo != value)
                {
                    _model.SUP_FaxNo = value;
                    OnPropertyChanged("SUP_FaxNo");
                }
            }
        }

        /// <summary>
        /// No format check applies to any of the contact strings. Whatever is assigned, null
        /// included, is stored in _model as given.
        /// </summary>
        public string SUP_EmailAddress
        {
            get { return _model.SUP_EmailAddress; }
            set
            {
                if (_model.SUP_EmailAddress != value)
                {
                    _model.SUP_EmailAddress = value;
                    OnPropertyChanged("SUP_EmailAddress");
                }
            }
        }

        public string SUP_VATAccountNo
        {
            get { return _model.SUP_VATAccountNo; }
            set
            {
                if (_model.SUP_VATAccountNo != value)
                {
                    _model.SUP_VATAccountNo = value;
                    OnPropertyChanged("SUP_VATAccountNo");
                }
            }
        }

        /// <summary>
        /// Stored beside SUP_VATAccountNo and SUP_VatNumber with no rule here linking them, so
        /// setting it true does not require either number to be present.
        /// </summary>
        public bool SUP_WithholdVAT
        {
            get { return _model.SUP_WithholdVAT; }
            set
            {
                if (_model.SUP_WithholdVAT != value)
                {
                    _model.SUP_WithholdVAT = value;
                    OnPropertyChanged("SUP_WithholdVAT");
                }
            }
        }

        public string SUP_AccountNoBG
        {
            get { return _model.SUP_AccountNoBG; }
            set
            {
                if (_model.SUP_AccountNoBG != value)
                {
                    _model.SUP_AccountNoBG = value;
                    OnPropertyChanged("SUP_AccountNoBG");
                }
            }
        }

        public string SUP_AccountNoPG
        {
            get { return _model.SUP_AccountNoPG; }
            set
            {
                if (_model.SUP_AccountNoPG != value)
                {
                    _model.SUP_AccountNoPG = value;
                    OnPropertyChanged("SUP_AccountNoPG");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime comparison is lifted, so null to null is no change. Two dates with the
        /// same ticks but a different Kind compare equal, so changing only the Kind writes and
        /// raises nothing.
        /// </summary>
        public DateTime? SUP_StartingDate
        {
            get { return _model.SUP_StartingDate; }
            set
            {
                if (_model.SUP_StartingDate != value)
                {
                    _model.SUP_StartingDate = value;
                    OnPropertyChanged("SUP_StartingDate");
                }
            }
        }

        public bool SUP_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("SUP_Active");
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the list that _cache.GetSuppliers gives for OFF_Id and ids, passed through
        /// unchanged.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSuppliers(OFF_Id, ids);
        }

        /// <summary>
        /// Copies every model value through the setters. Each value that differs from the current
        /// one lands in _model or the base member and raises its SUP_ notice; values that are
        /// already equal are skipped silently.
        /// </summary>
        public override void Load(Model.Cache.Supplier model)
        {
            // OFF_Id is assigned straight to the base member and raises no SUP_ notice from this
            // class.
            OFF_Id = model.OFF_Id;
            // The id comes from model.Id, not a SUP_ field. The same holds below for Order, Code,
            // Name and IsActive.
            SUP_Id = model.Id;
            // No setter here reads another property, so the order of these assignments decides
            // only the order in which notices are raised.
            SUP_COU_Id = model.SUP_COU_Id;
            SUP_RPA_Id = model.SUP_RPA_Id;
            SUP_RPS_Id = model.SUP_RPS_Id;
            SUP_FEG_Id = model.SUP_FEG_Id;
            SUP_CEG_Id = model.SUP_CEG_Id;
            SUP_CGR_Id = model.SUP_CGR_Id;
            SUP_REP_Id_SupplierBill = model.SUP_REP_Id_SupplierBill;
            SUP_NoFuelExtra = model.SUP_NoFuelExtra;
            SUP_NoCurrencyExtra = model.SUP_NoCurrencyExtra;
            SUP_CreateAutomaticCostPriceItems = model.SUP_CreateAutomaticCostPriceItems;
            SUP_Order = model.Order;
            SUP_Code = model.Code;
            SUP_LedgerNumber = model.SUP_LedgerNumber;
            SUP_Name = model.Name;
            SUP_Descr = model.SUP_Descr;
            SUP_OrganizationNumber = model.SUP_OrganizationNumber;
            SUP_VatNumber = model.SUP_VatNumber;
            SUP_BankAccountNumber = model.SUP_BankAccountNumber;
            SUP_AddrLine1 = model.SUP_AddrLine1;
            SUP_AddrLine2 = model.SUP_AddrLine2;
            SUP_AddrLine3 = model.SUP_AddrLine3;
            SUP_Company = model.SUP_Company;
            SUP_Street = model.SUP_Street;
            SUP_StreetNo = model.SUP_StreetNo;
            SUP_ZipCode = model.SUP_ZipCode;
            SUP_City = model.SUP_City;
            SUP_State = model.SUP_State;
            SUP_Reference = model.SUP_Reference;
            SUP_Phone1 = model.SUP_Phone1;
            SUP_Phone2 = model.SUP_Phone2;
            SUP_FaxNo = model.SUP_FaxNo;
            SUP_EmailAddress = model.SUP_EmailAddress;
            SUP_VATAccountNo = model.SUP_VATAccountNo;
            SUP_WithholdVAT = model.SUP_WithholdVAT;
            SUP_AccountNoBG = model.SUP_AccountNoBG;
            SUP_AccountNoPG = model.SUP_AccountNoPG;
            SUP_StartingDate = model.SUP_StartingDate;
            // The model names this value IsActive. It is stored in the base Active and raised as
            // SUP_Active.
            SUP_Active = model.IsActive;
        }

        /// <summary>
        /// Not kept on this item: each read repeats the lookup with the current OFF_Id and
        /// SUP_CGR_Id, so changing either changes what the next read returns.
        /// </summary>
        public ConsignmentGroup ConsignmentGroup
        {
            get
            {
                if (SUP_CGR_Id != 0)
                {
                    // The cast yields null if GetSingle returns null, and throws
                    // InvalidCastException if it returns another item type.
                    return (ConsignmentGroup)Cache.ConsignmentGroups.GetSingle(OFF_Id, SUP_CGR_Id, true);
                }
                return null;
            }
        }

        /// <summary>
        /// Unlike the other two lookups, this one has no 0 guard. With SUP_COU_Id at 0, the result
        /// is whatever Cache.Countries.GetSingle returns for id 0.
        /// </summary>
        public Country Country
        {
            get { return (Country)Cache.Countries.GetSingle(OFF_Id, SUP_COU_Id, true); }
        }

        /// <summary>
        /// Returns null for SUP_RPS_Id 0 without calling the cache. For 7, it returns
        /// GetSingle(OFF_Id, 7, true) cast to ResourcePricingSetting, recomputed on each read.
        /// </summary>
        public ResourcePricingSetting ResourcePriceSetting
        {
            get
            {
                if (SUP_RPS_Id == 0) return null;
                return (ResourcePricingSetting)Cache.ResourcePricingSettings.GetSingle(OFF_Id, SUP_RPS_Id, true);
            }
        }

    }
}
