/*
 * Wraps one price collection calculation row from the cache model as an item that reports its own
 * changes. Each column gets a property whose setter writes into the inherited _model, or into the
 * inherited Id, ParentId, Code, Name and Active members, and calls OnPropertyChanged only when the
 * value really differs. Load copies a model in through those same setters, so a reload notifies
 * only for columns that changed, and then empties the matrix price lookup. GetData fetches raw
 * rows through the inherited _cache. Derived properties such as PLI_Id, FullName and the unit
 * getters query the static Cache lookups, keyed by OFF_Id, on every read and keep no result.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Cache = Quavozo.K2.Common.Cache;
using CIDataItems = Quavozo.K2.Common.CacheItems.DataItems;

using Quavozo.K2.Model.Cache;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// The generic argument is the model type that Load receives and that _model holds. Id,
    /// ParentId, Code, Name, Active, OFF_Id, _model, _cache and OnPropertyChanged are used here but
    /// not declared in this class, so they come from the base item.
    /// </summary>
    public class PriceCollectionCalculation : CacheItems.ImplementationV2.CacheItem<Quavozo.K2.Model.Cache.PriceCollectionCalculation>
    {
        /// <summary>
        /// Backed by the inherited Id rather than a _model column, so Id and PCC_Id always read the
        /// same number. PriceConditions, SubItems and the unit getters use it as their cache key.
        /// </summary>
        public int PCC_Id
        {
            get { return Id; }
            set
            {
                // Comparing before assigning is what lets Load pass every column through the
                // setter and still notify only for values that differ.
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backed by the inherited ParentId. PLI_Id below uses this value when it is non-zero and
        /// falls back to the price collection only when it is 0.
        /// </summary>
        public int PCC_PLI_Id
        {
            get { return ParentId; }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A non-zero value adds the price collection segment to FullName. It also lets PLI_Id find
        /// the price list through that collection when PCC_PLI_Id is 0.
        /// </summary>
        public int PCC_PCO_Id   // NEW
        {
            get { return _model.PCC_PCO_Id; }
            set
            {
                if (_model.PCC_PCO_Id != value)
                {
                    _model.PCC_PCO_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The model keeps the item type as an int. The getter casts it to the enum, and the setter
        /// compares and stores the cast int. An int with no named enum member therefore passes
        /// through in both directions without error.
        /// </summary>
        public PIY_PriceItemType PCC_PIY_Id
        {
            get { return (PIY_PriceItemType)_model.PCC_PIY_Id; }
            set
            {
                if (_model.PCC_PIY_Id != (int)value)
                {
                    _model.PCC_PIY_Id = (int)value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain int column in _model, using the same compare-then-notify guard as the columns
        /// around it.
        /// </summary>
        public int PCC_PCC_Id_Override
        {
            get { return _model.PCC_PCC_Id_Override; }
            set
            {
                if (_model.PCC_PCC_Id_Override != value)
                {
                    _model.PCC_PCC_Id_Override = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Selects the row that PriceCalculationPossibility loads. Changing it changes what
        /// PCP_PMO_Id and PCP_PPT_Id return on their next read, because neither of them keeps a
        /// result.
        /// </summary>
        public int PCC_PCP_Id
        {
            get { return _model.PCC_PCP_Id; }
            set
            {
                if (_model.PCC_PCP_Id != value)
                {
                    _model.PCC_PCP_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the same int-backed enum pattern as PCC_PIY_Id. Load casts the model int to the
        /// enum, and this setter casts it back before comparing.
        /// </summary>
        public RPC_ResourcePriceCopyMode PCC_RPC_Id
        {
            get { return (RPC_ResourcePriceCopyMode)_model.PCC_RPC_Id; }
            set
            {
                if (_model.PCC_RPC_Id != (int)value)
                {
                    _model.PCC_RPC_Id = (int)value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the int-backed enum pattern. Equality is tested on the stored int, not on the enum
        /// value.
        /// </summary>
        public STY_ShipmentType PCC_STY_Id
        {
            get { return (STY_ShipmentType)_model.PCC_STY_Id; }
            set
            {
                if (_model.PCC_STY_Id != (int)value)
                {
                    _model.PCC_STY_Id = (int)value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the int-backed enum pattern, like the other enum columns above it.
        /// </summary>
        public PWD_PriceWeightDimension PCC_PWD_Id
        {
            get { return (PWD_PriceWeightDimension)_model.PCC_PWD_Id; }
            set
            {
                if (_model.PCC_PWD_Id != (int)value)
                {
                    _model.PCC_PWD_Id = (int)value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain int column stored in _model with the usual change guard.
        /// </summary>
        public int PCC_WCA_Id
        {
            get { return _model.PCC_WCA_Id; }
            set
            {
                if (_model.PCC_WCA_Id != value)
                {
                    _model.PCC_WCA_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        public int PCC_PZC_Id
        {
            get { return _model.PCC_PZC_Id; }
            set
            {
                if (_model.PCC_PZC_Id != value)
                {
                    _model.PCC_PZC_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        public int PCC_TAX_Id
        {
            get { return _model.PCC_TAX_Id; }
            set
            {
                if (_model.PCC_TAX_Id != value)
                {
                    _model.PCC_TAX_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The change test treats null and 0 as different values. Two nulls, or two equal non-null
        /// values, produce no notification.
        /// </summary>
        public int? PCC_PAE_Id
        {
            get { return _model.PCC_PAE_Id; }
            set
            {
                var _PCC_PAE_Id = _model.PCC_PAE_Id;
                var _value = value;
                // Example: the old value is null and the new value is 0. Both GetValueOrDefault
                // calls give 0, but HasValue is false against true, so the new value is stored and
                // OnPropertyChanged runs.
                if (_PCC_PAE_Id.GetValueOrDefault() != _value.GetValueOrDefault() || (_PCC_PAE_Id.HasValue != _value.HasValue))
                {
                    _model.PCC_PAE_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain int column with the standard guard. Only nullable columns need the HasValue
        /// check.
        /// </summary>
        public int PCC_RPS_Id
        {
            get { return _model.PCC_RPS_Id; }
            set
            {
                if (_model.PCC_RPS_Id != value)
                {
                    _model.PCC_RPS_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        public int PCC_PRG_Id
        {
            get { return _model.PCC_PRG_Id; }
            set
            {
                if (_model.PCC_PRG_Id != value)
                {
                    _model.PCC_PRG_Id = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backed by the inherited Code. String != compares by value, so assigning an equal string
        /// from elsewhere does not notify, while null and an empty string count as different.
        /// </summary>
        public string PCC_Code
        {
            get { return Code; }
            set
            {
                if (Code != value)
                {
                    Code = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backed by the inherited Name, which FullName and PCC_CodeAndName also read.
        /// </summary>
        public string PCC_Name
        {
            get { return Name; }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged();
                }
            }
        }
        public string PCC_Descr
        {
            get { return _model.PCC_Descr; }
            set
            {
                if (_model.PCC_Descr != value)
                {
                    _model.PCC_Descr = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A string column held in _model. Like the other strings, null and empty count as a
        /// change.
        /// </summary>
        public string PCC_ForceZipFrom
        {
            get { return _model.PCC_ForceZipFrom; }
            set
            {
                if (_model.PCC_ForceZipFrom != value)
                {
                    _model.PCC_ForceZipFrom = value;
                    OnPropertyChanged();
                }
            }
        }
        public string PCC_ForceZipTo
        {
            get { return _model.PCC_ForceZipTo; }
            set
            {
                if (_model.PCC_ForceZipTo != value)
                {
                    _model.PCC_ForceZipTo = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the same null-aware test as PCC_PAE_Id. Changing 0 to null notifies because
        /// HasValue flips. Changing 1.0 to 1.00 does not, because decimal equality ignores scale.
        /// </summary>
        public decimal? PCC_MinimumPrice
        {
            get { return _model.PCC_MinimumPrice; }
            set
            {
                var _PCC_MinimumPrice = _model.PCC_MinimumPrice;
                var _value = value;
                if (_PCC_MinimumPrice.GetValueOrDefault() != _value.GetValueOrDefault() || (_PCC_MinimumPrice.HasValue != _value.HasValue))
                {
                    _model.PCC_MinimumPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the same nullable decimal guard as PCC_MinimumPrice. It is stored independently,
        /// and the setter enforces no ordering between the minimum and the maximum.
        /// </summary>
        public decimal? PCC_MaximumPrice
        {
            get { return _model.PCC_MaximumPrice; }
            set
            {
                var _PCC_MaximumPrice = _model.PCC_MaximumPrice;
                var _value = value;
                if (_PCC_MaximumPrice.GetValueOrDefault() != _value.GetValueOrDefault() || (_PCC_MaximumPrice.HasValue != _value.HasValue))
                {
                    _model.PCC_MaximumPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Uses the same nullable decimal guard. Null and 0 count as different here as well.
        /// </summary>
        public decimal? PCC_DefaultQuantity
        {
            get { return _model.PCC_DefaultQuantity; }
            set
            {
                var _PCC_DefaultQuantity = _model.PCC_DefaultQuantity;
                var _value = value;
                if (_PCC_DefaultQuantity.GetValueOrDefault() != _value.GetValueOrDefault() || (_PCC_DefaultQuantity.HasValue != _value.HasValue))
                {
                    _model.PCC_DefaultQuantity = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The boolean flags from here on all share one guard, so setting a flag to its current
        /// value does nothing. Each flag is stored independently, and no setter changes another
        /// flag.
        /// </summary>
        public bool PCC_UseTotalDistance
        {
            get { return _model.PCC_UseTotalDistance; }
            set
            {
                if (_model.PCC_UseTotalDistance != value)
                {
                    _model.PCC_UseTotalDistance = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseTotalTime
        {
            get { return _model.PCC_UseTotalTime; }
            set
            {
                if (_model.PCC_UseTotalTime != value)
                {
                    _model.PCC_UseTotalTime = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_AcceptFailure
        {
            get { return _model.PCC_AcceptFailure; }
            set
            {
                if (_model.PCC_AcceptFailure != value)
                {
                    _model.PCC_AcceptFailure = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NoFuelExtra
        {
            get { return _model.PCC_NoFuelExtra; }
            set
            {
                if (_model.PCC_NoFuelExtra != value)
                {
                    _model.PCC_NoFuelExtra = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NoFuelExtraResource
        {
            get { return _model.PCC_NoFuelExtraResource; }
            set
            {
                if (_model.PCC_NoFuelExtraResource != value)
                {
                    _model.PCC_NoFuelExtraResource = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NoFuelExtraOnResourceCopy
        {
            get { return _model.PCC_NoFuelExtraOnResourceCopy; }
            set
            {
                if (_model.PCC_NoFuelExtraOnResourceCopy != value)
                {
                    _model.PCC_NoFuelExtraOnResourceCopy = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NoCurrencyExtra
        {
            get { return _model.PCC_NoCurrencyExtra; }
            set
            {
                if (_model.PCC_NoCurrencyExtra != value)
                {
                    _model.PCC_NoCurrencyExtra = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NoCurrencyExtraOnResourceCopy
        {
            get { return _model.PCC_NoCurrencyExtraOnResourceCopy; }
            set
            {
                if (_model.PCC_NoCurrencyExtraOnResourceCopy != value)
                {
                    _model.PCC_NoCurrencyExtraOnResourceCopy = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_ConstructionServiceItem
        {
            get { return _model.PCC_ConstructionServiceItem; }
            set
            {
                if (_model.PCC_ConstructionServiceItem != value)
                {
                    _model.PCC_ConstructionServiceItem = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_NotResourceConstructionService
        {
            get { return _model.PCC_NotResourceConstructionService; }
            set
            {
                if (_model.PCC_NotResourceConstructionService != value)
                {
                    _model.PCC_NotResourceConstructionService = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_ExemptFromDiscount
        {
            get { return _model.PCC_ExemptFromDiscount; }
            set
            {
                if (_model.PCC_ExemptFromDiscount != value)
                {
                    _model.PCC_ExemptFromDiscount = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_ResourceMandatory
        {
            get { return _model.PCC_ResourceMandatory; }
            set
            {
                if (_model.PCC_ResourceMandatory != value)
                {
                    _model.PCC_ResourceMandatory = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Set independently of PCC_UseWorstPrice, PCC_UseStepPrice and PCC_UseScalePrice. These
        /// setters keep no rule linking the price flags.
        /// </summary>
        public bool PCC_UseBestPrice
        {
            get { return _model.PCC_UseBestPrice; }
            set
            {
                if (_model.PCC_UseBestPrice != value)
                {
                    _model.PCC_UseBestPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseWorstPrice
        {
            get { return _model.PCC_UseWorstPrice; }
            set
            {
                if (_model.PCC_UseWorstPrice != value)
                {
                    _model.PCC_UseWorstPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseStepPrice
        {
            get { return _model.PCC_UseStepPrice; }
            set
            {
                if (_model.PCC_UseStepPrice != value)
                {
                    _model.PCC_UseStepPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseScalePrice
        {
            get { return _model.PCC_UseScalePrice; }
            set
            {
                if (_model.PCC_UseScalePrice != value)
                {
                    _model.PCC_UseScalePrice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_StepBestScaleUnit2
        {
            get { return _model.PCC_StepBestScaleUnit2; }
            set
            {
                if (_model.PCC_StepBestScaleUnit2 != value)
                {
                    _model.PCC_StepBestScaleUnit2 = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_AllowAny
        {
            get { return _model.PCC_AllowAny; }
            set
            {
                if (_model.PCC_AllowAny != value)
                {
                    _model.PCC_AllowAny = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseMainPrice
        {
            get { return _model.PCC_UseMainPrice; }
            set
            {
                if (_model.PCC_UseMainPrice != value)
                {
                    _model.PCC_UseMainPrice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UseMainPriceQuantity
        {
            get { return _model.PCC_UseMainPriceQuantity; }
            set
            {
                if (_model.PCC_UseMainPriceQuantity != value)
                {
                    _model.PCC_UseMainPriceQuantity = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_ForceMaterialSite
        {
            get { return _model.PCC_ForceMaterialSite; }
            set
            {
                if (_model.PCC_ForceMaterialSite != value)
                {
                    _model.PCC_ForceMaterialSite = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_Credit
        {
            get { return _model.PCC_Credit; }
            set
            {
                if (_model.PCC_Credit != value)
                {
                    _model.PCC_Credit = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_Invoice
        {
            get { return _model.PCC_Invoice; }
            set
            {
                if (_model.PCC_Invoice != value)
                {
                    _model.PCC_Invoice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_AvailInternet
        {
            get { return _model.PCC_AvailInternet; }
            set
            {
                if (_model.PCC_AvailInternet != value)
                {
                    _model.PCC_AvailInternet = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_AvailableInMobileDevice
        {
            get { return _model.PCC_AvailableInMobileDevice; }
            set
            {
                if (_model.PCC_AvailableInMobileDevice != value)
                {
                    _model.PCC_AvailableInMobileDevice = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_UsePriceFactor
        {
            get { return _model.PCC_UsePriceFactor; }
            set
            {
                if (_model.PCC_UsePriceFactor != value)
                {
                    _model.PCC_UsePriceFactor = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_IndividualPresentation
        {
            get { return _model.PCC_IndividualPresentation; }
            set
            {
                if (_model.PCC_IndividualPresentation != value)
                {
                    _model.PCC_IndividualPresentation = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_IndividualPresentationOnSupplierBill
        {
            get { return _model.PCC_IndividualPresentationOnSupplierBill; }
            set
            {
                if (_model.PCC_IndividualPresentationOnSupplierBill != value)
                {
                    _model.PCC_IndividualPresentationOnSupplierBill = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_ManualSelection
        {
            get { return _model.PCC_ManualSelection; }
            set
            {
                if (_model.PCC_ManualSelection != value)
                {
                    _model.PCC_ManualSelection = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool PCC_TollFee
        {
            get { return _model.PCC_TollFee; }
            set
            {
                if (_model.PCC_TollFee != value)
                {
                    _model.PCC_TollFee = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Backed by the inherited Active. Load fills it from model.IsActive, not from a PCC_
        /// column.
        /// </summary>
        public bool PCC_Active
        {
            get { return Active; }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// DateTime == compares ticks only and ignores Kind. A value for the same instant with a
        /// different Kind therefore causes no notification.
        /// </summary>
        public DateTime PCC_Changed
        {
            get { return _model.PCC_Changed; }
            set
            {
                if (_model.PCC_Changed != value)
                {
                    _model.PCC_Changed = value;
                    OnPropertyChanged();
                }
            }
        }

        // nya egenskaper för K-60
        // - priser från pristyp MatrixPrices och pristyp EquationPrices
        public int PLI_Id
        {
            // Example: with PCC_PLI_Id 0 and PCC_PCO_Id 7, the getter loads price collection 7 for
            // this OFF_Id and returns its PCO_PLI_Id. With PCC_PLI_Id 12 it returns 12 without
            // touching the cache. Nothing is stored, so the collection lookup repeats on every
            // read.
            get { return (PCC_PLI_Id != 0 

                            // ok, the preferred way is to explicitly set the value through the PCC_PLI_Id property ... 
                            ? PCC_PLI_Id

                            // do not exist ... the un-supposed way is to implicitly set the value through the PCC_PCO_Id property ...
                            : Cache.PriceCollections.GetSingle(OFF_Id, PCC_PCO_Id).PCO_PLI_Id); }
        }

        /// <summary>
        /// Resolves PLI_Id first, which may itself need a price collection lookup, then reads the
        /// flag from that price list. Neither result is kept.
        /// </summary>
        public bool PLI_ResourcePriceList
        {
            get { return Cache.PriceLists.GetSingle(OFF_Id, PLI_Id).PLI_ResourcePriceList; }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so entries that callers add stay until the next
        /// Load clears it. The dictionary allows concurrent adds and reads, but the List values
        /// inside it are plain List&lt;T&gt; instances.
        /// </summary>
        public ConcurrentDictionary<string, List<IMatrixPriceIntervalPair>> MatrixPriceLookup
        {
            get { return _matrixPriceLookup; }
        }

        /// <summary>
        /// Unit 1 maps to the distribution-unit condition and unit 2 to the basis-unit condition.
        /// PCU_Id_Unit1/2 and DefaultQuantity_Unit1/2 use the same mapping.
        /// </summary>
        public string UnitName1
        {
            get { return GetUnitNamePriceCondition(GPC_GenericPriceCondition.PriceDistributionUnit); }
        }

        public string UnitName2
        {
            get { return GetUnitNamePriceCondition(GPC_GenericPriceCondition.PriceBasisUnit); }
        }

        /// <summary>
        /// Returns 0 when this calculation has no distribution-unit condition.
        /// </summary>
        public int PCU_Id_Unit1
        {
            get { return GetUnitIdPriceCondition(GPC_GenericPriceCondition.PriceDistributionUnit); }
        }

        public int PCU_Id_Unit2
        {
            get { return GetUnitIdPriceCondition(GPC_GenericPriceCondition.PriceBasisUnit); }
        }

        /// <summary>
        /// Returns decimal.Zero when no condition matches. A 0 here therefore looks the same as a
        /// condition whose default quantity is 0.
        /// </summary>
        public decimal DefaultQuantity_Unit1
        {
            get { return GetDefaultQuantityPriceCondition(GPC_GenericPriceCondition.PriceDistributionUnit); }
        }

        public decimal DefaultQuantity_Unit2
        {
            get { return GetDefaultQuantityPriceCondition(GPC_GenericPriceCondition.PriceBasisUnit); }
        }

        /// <summary>
        /// Builds a path from cache names joined by "/". Example: price list "Standard", collection
        /// "Freight" and own Name "Pallet" give "Standard/Freight/Pallet". With PCC_PCO_Id 0 the
        /// result is "Standard/Pallet".
        /// </summary>
        public string FullName
        {
            get 
            {
                if (this.PCC_PCO_Id != 0)
                {
                    // The price list comes from PLI_Id. When PCC_PLI_Id is 0, the collection is
                    // looked up twice here: once inside PLI_Id and once for its own name.
                    return Cache.PriceLists.GetSingle(OFF_Id, this.PLI_Id).Name + @"/" + Cache.PriceCollections.GetSingle(OFF_Id, this.PCC_PCO_Id).Name + @"/" + Name;
                }

                else 
                {
                    return Cache.PriceLists.GetSingle(OFF_Id, this.PLI_Id).Name + @"/" + Name;
                }
            }
        }

        /// <summary>
        /// Queries the cache on every read, keyed by OFF_Id and this item's PCC_Id. It uses the
        /// same source that the unit helper methods scan.
        /// </summary>
        public List<CIDataItems.PriceCondition> PriceConditions // New
        {
            get { return Cache.PriceConditions.GetAll(OFF_Id, PCC_Id); }
        }

        /// <summary>
        /// Queries the cache on every read with the same OFF_Id and PCC_Id keys as PriceConditions.
        /// </summary>
        public List<CIDataItems.PriceCollectionCalculationSubItem> SubItems // New
        {
            get { return Cache.PriceCollectionCalculationSubItems.GetAll(OFF_Id, PCC_Id); }
        }

        /// <summary>
        /// Scans the conditions in order and returns the first one whose GPC_Id matches, so later
        /// conditions of the same kind are ignored. Returns string.Empty when none matches.
        /// </summary>
        private string GetUnitNamePriceCondition(GPC_GenericPriceCondition GPC_Id)
        {
            foreach (var priceCondition in (Cache.PriceConditions.GetAll(OFF_Id, PCC_Id)))
            {
                if (priceCondition.GPC_Id == GPC_Id)
                {
                    return priceCondition.UnitName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same first-match scan as GetUnitNamePriceCondition but returns PCU_Id, or 0
        /// when no condition matches.
        /// </summary>
        private int GetUnitIdPriceCondition(GPC_GenericPriceCondition GPC_Id)
        {
            foreach (var priceCondition in (Cache.PriceConditions.GetAll(OFF_Id, PCC_Id)))
            {
                if (priceCondition.GPC_Id == GPC_Id)
                {
                    return priceCondition.PCU_Id;
                }
            }

            return 0;
        }

        /// <summary>
        /// Uses the same first-match scan and returns UnitDefaultQuantity, or decimal.Zero when no
        /// condition matches. Each helper call fetches the condition list anew.
        /// </summary>
        private decimal GetDefaultQuantityPriceCondition(GPC_GenericPriceCondition GPC_Id)
        {
            foreach (var priceCondition in (Cache.PriceConditions.GetAll(OFF_Id, PCC_Id)))
            {
                if (priceCondition.GPC_Id == GPC_Id)
                {
                    return priceCondition.UnitDefaultQuantity;
                }
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Example: code "A1" and name "Pallet" give "A1-Pallet". String concatenation treats null
        /// as empty, so a null code gives "-Pallet".
        /// </summary>
        public string PCC_CodeAndName // NEW property
        {
            get { return PCC_Code + @"-" + PCC_Name; }
        }

        /// <summary>
        /// Looked up by PCC_PCP_Id on every read. PCP_PMO_Id and PCP_PPT_Id each call this again,
        /// so reading both costs two lookups.
        /// </summary>
        public PriceCalculationPossibility PriceCalculationPossibility
        {
            get { return Cache.PriceCalculationPossibilities.GetSingle(OFF_Id, PCC_PCP_Id); }
        }

        /// <summary>
        /// Casts the possibility's stored int to the enum. The cast succeeds even for ints with no
        /// named member.
        /// </summary>
        public PMO_PriceMode PCP_PMO_Id
        {
            get { return (PMO_PriceMode)PriceCalculationPossibility.PCP_PMO_Id; }
        }

        public PPT_PricePriceType PCP_PPT_Id
        {
            get { return (PPT_PricePriceType)PriceCalculationPossibility.PCP_PPT_Id; }
        }

        /// <summary>
        /// Created once per instance and never replaced. Load empties it in place, so a reference
        /// taken from MatrixPriceLookup before a reload sees the cleared contents.
        /// </summary>
        private ConcurrentDictionary<string, List<IMatrixPriceIntervalPair>> _matrixPriceLookup = new ConcurrentDictionary<string, List<IMatrixPriceIntervalPair>>();
        /// <summary>
        /// Fetches rows for the given parent ids and ids through the inherited _cache. Inside this
        /// method, the OFF_Id parameter hides the inherited member of the same name.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetPriceCollectionCalculations(OFF_Id, parentIds, ids);
        }

        /// <summary>
        /// Assigns OFF_Id directly, without notification, then copies each column through the
        /// public setters. OnPropertyChanged therefore runs only for columns whose value differs
        /// from what this item already holds.
        /// </summary>
        public override void Load(Quavozo.K2.Model.Cache.PriceCollectionCalculation model)
        {
            this.OFF_Id = model.OFF_Id;
            PCC_Id = model.Id;
            PCC_PLI_Id = model.ParentId;
            PCC_PCO_Id = model.PCC_PCO_Id;
            // Enum columns are cast to the enum here and back to int inside the setter. The stored
            // int is unchanged by this round trip.
            PCC_PIY_Id = (PIY_PriceItemType)model.PCC_PIY_Id;
            PCC_PCC_Id_Override = model.PCC_PCC_Id_Override;
            PCC_PCP_Id = model.PCC_PCP_Id;
            PCC_RPC_Id = (RPC_ResourcePriceCopyMode)model.PCC_RPC_Id;
            PCC_STY_Id = (STY_ShipmentType)model.PCC_STY_Id;
            PCC_PWD_Id = (PWD_PriceWeightDimension)model.PCC_PWD_Id;
            PCC_WCA_Id = model.PCC_WCA_Id;
            PCC_PZC_Id = model.PCC_PZC_Id;
            PCC_TAX_Id = model.PCC_TAX_Id;
            PCC_PAE_Id = model.PCC_PAE_Id;
            PCC_RPS_Id = model.PCC_RPS_Id;
            PCC_PRG_Id = model.PCC_PRG_Id;
            // Code, Name and the active flag are read from the model's base members Code, Name and
            // IsActive rather than from PCC_ columns. These match the inherited members the
            // properties wrap.
            PCC_Code = model.Code;
            PCC_Name = model.Name;
            PCC_Descr = model.PCC_Descr;
            PCC_ForceZipFrom = model.PCC_ForceZipFrom;
            PCC_ForceZipTo = model.PCC_ForceZipTo;
            PCC_MinimumPrice = model.PCC_MinimumPrice;
            PCC_MaximumPrice = model.PCC_MaximumPrice;
            PCC_DefaultQuantity = model.PCC_DefaultQuantity;
            PCC_UseTotalDistance = model.PCC_UseTotalDistance;
            PCC_UseTotalTime = model.PCC_UseTotalTime;
            PCC_AcceptFailure = model.PCC_AcceptFailure;
            PCC_NoFuelExtra = model.PCC_NoFuelExtra;
            PCC_NoFuelExtraResource = model.PCC_NoFuelExtraResource;
            PCC_NoFuelExtraOnResourceCopy = model.PCC_NoFuelExtraOnResourceCopy;
            PCC_NoCurrencyExtra = model.PCC_NoCurrencyExtra;
            PCC_NoCurrencyExtraOnResourceCopy = model.PCC_NoCurrencyExtraOnResourceCopy;
            PCC_ConstructionServiceItem = model.PCC_ConstructionServiceItem;
            PCC_NotResourceConstructionService = model.PCC_NotResourceConstructionService;
            PCC_ExemptFromDiscount = model.PCC_ExemptFromDiscount;
            PCC_ResourceMandatory = model.PCC_ResourceMandatory;
            PCC_UseBestPrice = model.PCC_UseBestPrice;
            PCC_UseWorstPrice = model.PCC_UseWorstPrice;
            PCC_UseStepPrice = model.PCC_UseStepPrice;
            PCC_UseScalePrice = model.PCC_UseScalePrice;
            PCC_StepBestScaleUnit2 = model.PCC_StepBestScaleUnit2;
            PCC_AllowAny = model.PCC_AllowAny;
            PCC_UseMainPrice = model.PCC_UseMainPrice;
            PCC_UseMainPriceQuantity = model.PCC_UseMainPriceQuantity;
            PCC_ForceMaterialSite = model.PCC_ForceMaterialSite;
            PCC_Credit = model.PCC_Credit;
            PCC_Invoice = model.PCC_Invoice;
            PCC_AvailInternet = model.PCC_AvailInternet;
            PCC_AvailableInMobileDevice = model.PCC_AvailableInMobileDevice;
            PCC_UsePriceFactor = model.PCC_UsePriceFactor;
            PCC_IndividualPresentation = model.PCC_IndividualPresentation;
            PCC_IndividualPresentationOnSupplierBill = model.PCC_IndividualPresentationOnSupplierBill;
            PCC_ManualSelection = model.PCC_ManualSelection;
            PCC_TollFee = model.PCC_TollFee;
            // Note that the model member is IsActive, while this item's own property is PCC_Active
            // backed by Active.
            PCC_Active = model.IsActive;
            PCC_Changed = model.PCC_Changed;

            // Only for MatrixPrice
            _matrixPriceLookup.Clear();
        }

        /// <summary>
        /// The contract for one entry in a matrix price interval list kept in MatrixPriceLookup.
        /// Limit and Price are required. The resource price and the minimum and maximum bounds are
        /// nullable and may be absent.
        /// </summary>
        public interface IMatrixPriceIntervalPair
        {
            decimal Limit { get; set; }
            decimal Price { get; set; }
            decimal? PriceResource { get; set; }
            decimal? MinimumPrice { get; set; }
            decimal? MaximumPrice { get; set; }
        }

    }
}
