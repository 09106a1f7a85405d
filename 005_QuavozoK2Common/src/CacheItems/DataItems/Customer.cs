/*
 * Wraps one cached customer record so its fields can be read and edited with change notification,
 * and adds lookups from the customer to related cached data. Nearly every property reads and
 * writes a field of the wrapped _model; the id, name, active flag and customer code go through
 * base-class members instead. Load copies a fresh model into the wrapper field by field through
 * those setters, and GetData fetches customer records for an office from _cache. The related-item
 * properties and helper methods key every cache lookup on OFF_Id plus one of the stored ids, so
 * both must be filled, normally by Load, before those results mean anything.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using System.Collections.Generic;
using ResultContainer = Quavozo.K2.Model.Cache.ResultContainer;
using CacheItemModelBase = Quavozo.K2.Model.Cache.CacheItemModelBase;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    /// <summary>Customer</summary>
    public class Customer : CacheItem<Quavozo.K2.Model.Cache.Customer>
    {
        #region IModel implementation

        /// <summary>CUS_Id</summary>
        public Int32 CUS_Id
        {
            // The customer id is kept in the base class's Id rather than in _model, so CUS_Id and
            // Id read the same value. Load fills it from model.Id. The list properties,
            // NotificationPreferences lookups and GetRules all use it as the parent or trigger
            // key.
            get
            {
                return this.Id;
            }
            set
            {
                // Every setter in this class follows this pattern: compare first, and only store
                // the value and raise OnPropertyChanged when it differs. Assigning an equal value
                // is therefore silent. Running Load again with unchanged data raises no events for
                // the fields that stayed the same.
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("CUS_Id");
                }
            }
        }

        /// <summary>CUS_CUR_Id</summary>
        public Int32 CUS_CUR_Id
        {
            get
            {
                // Currency passes this id to Currencies.GetSingle with no zero check, so a value
                // of 0 is still looked up rather than short-circuited to null as some of the other
                // links are.
                return this._model.CUS_CUR_Id;
            }
            set
            {
                if (this._model.CUS_CUR_Id != value)
                {
                    this._model.CUS_CUR_Id = value;
                    this.OnPropertyChanged("CUS_CUR_Id");
                }
            }
        }

        /// <summary>CUS_PLI_Id</summary>
        public Int32 CUS_PLI_Id
        {
            get
            {
                // The default price list id, where 0 stands for none. PriceList returns null for 0
                // without querying the cache. GetAllowedPriceLists adds this id only when it is
                // nonzero and not already collected from the access entries.
                return this._model.CUS_PLI_Id;
            }
            set
            {
                if (this._model.CUS_PLI_Id != value)
                {
                    this._model.CUS_PLI_Id = value;
                    this.OnPropertyChanged("CUS_PLI_Id");
                }
            }
        }

        /// <summary>CUS_MEG_Id</summary>
        public Int32 CUS_MEG_Id
        {
            get
            {
                // A value of 0 makes MessageGroup return null instead of calling the cache; any
                // other value is passed to MessageGroups.GetSingle together with OFF_Id.
                return this._model.CUS_MEG_Id;
            }
            set
            {
                if (this._model.CUS_MEG_Id != value)
                {
                    this._model.CUS_MEG_Id = value;
                    this.OnPropertyChanged("CUS_MEG_Id");
                }
            }
        }

        /// <summary>CUS_ROG_Id</summary>
        public Int32 CUS_ROG_Id
        {
            get
            {
                return this._model.CUS_ROG_Id;
            }
            set
            {
                if (this._model.CUS_ROG_Id != value)
                {
                    this._model.CUS_ROG_Id = value;
                    this.OnPropertyChanged("CUS_ROG_Id");
                }
            }
        }

        /// <summary>CUS_CCP_Id</summary>
        public Int32 CUS_CCP_Id
        {
            get
            {
                // Read by CustomerCostPool, which treats 0 as no cost pool linked and returns null
                // without a lookup.
                return this._model.CUS_CCP_Id;
            }
            set
            {
                if (this._model.CUS_CCP_Id != value)
                {
                    this._model.CUS_CCP_Id = value;
                    this.OnPropertyChanged("CUS_CCP_Id");
                }
            }
        }

        /// <summary>CUS_FEG_Id</summary>
        public Int32 CUS_FEG_Id
        {
            get
            {
                return this._model.CUS_FEG_Id;
            }
            set
            {
                if (this._model.CUS_FEG_Id != value)
                {
                    this._model.CUS_FEG_Id = value;
                    this.OnPropertyChanged("CUS_FEG_Id");
                }
            }
        }

        /// <summary>CUS_CEG_Id</summary>
        public Int32 CUS_CEG_Id
        {
            get
            {
                return this._model.CUS_CEG_Id;
            }
            set
            {
                if (this._model.CUS_CEG_Id != value)
                {
                    this._model.CUS_CEG_Id = value;
                    this.OnPropertyChanged("CUS_CEG_Id");
                }
            }
        }

        /// <summary>CUS_COU_Id_Visit</summary>
        public Int32 CUS_COU_Id_Visit
        {
            get
            {
                // CountryVisit hands this id straight to Countries.GetSingle, so unlike the price
                // list or region links a zero here is still passed to the cache.
                return this._model.CUS_COU_Id_Visit;
            }
            set
            {
                if (this._model.CUS_COU_Id_Visit != value)
                {
                    this._model.CUS_COU_Id_Visit = value;
                    this.OnPropertyChanged("CUS_COU_Id_Visit");
                }
            }
        }

        /// <summary>CUS_COU_Id_Invoice</summary>
        public Int32 CUS_COU_Id_Invoice
        {
            get
            {
                // Read by CountryInvoice, which, like CountryVisit, performs the lookup for any
                // value including 0.
                return this._model.CUS_COU_Id_Invoice;
            }
            set
            {
                if (this._model.CUS_COU_Id_Invoice != value)
                {
                    this._model.CUS_COU_Id_Invoice = value;
                    this.OnPropertyChanged("CUS_COU_Id_Invoice");
                }
            }
        }

        /// <summary>CUS_TAX_Id</summary>
        public Int32 CUS_TAX_Id
        {
            get
            {
                return this._model.CUS_TAX_Id;
            }
            set
            {
                if (this._model.CUS_TAX_Id != value)
                {
                    this._model.CUS_TAX_Id = value;
                    this.OnPropertyChanged("CUS_TAX_Id");
                }
            }
        }

        /// <summary>CUS_HUB_Id</summary>
        public Int32 CUS_HUB_Id
        {
            get
            {
                return this._model.CUS_HUB_Id;
            }
            set
            {
                if (this._model.CUS_HUB_Id != value)
                {
                    this._model.CUS_HUB_Id = value;
                    this.OnPropertyChanged("CUS_HUB_Id");
                }
            }
        }

        /// <summary>CUS_IOS_Id</summary>
        public Int32 CUS_IOS_Id
        {
            get
            {
                return this._model.CUS_IOS_Id;
            }
            set
            {
                if (this._model.CUS_IOS_Id != value)
                {
                    this._model.CUS_IOS_Id = value;
                    this.OnPropertyChanged("CUS_IOS_Id");
                }
            }
        }

        /// <summary>CUS_WCA_Id</summary>
        public Int32 CUS_WCA_Id
        {
            get
            {
                return this._model.CUS_WCA_Id;
            }
            set
            {
                if (this._model.CUS_WCA_Id != value)
                {
                    this._model.CUS_WCA_Id = value;
                    this.OnPropertyChanged("CUS_WCA_Id");
                }
            }
        }

        /// <summary>CUS_WSS_Id</summary>
        public Int32 CUS_WSS_Id
        {
            get
            {
                return this._model.CUS_WSS_Id;
            }
            set
            {
                if (this._model.CUS_WSS_Id != value)
                {
                    this._model.CUS_WSS_Id = value;
                    this.OnPropertyChanged("CUS_WSS_Id");
                }
            }
        }
        /// <summary>CUS_PRR_Id_Price</summary>
        public Int32? CUS_PRR_Id_Price
        {
            get
            {
                // Nullable rounding type id. When it is null, RoundValue returns its input
                // unchanged, whatever CUS_LowestUnitPrice holds. When set, RoundValue casts it to
                // PRR_PriceRoundingType to choose ceiling, floor or nearest.
                return this._model.CUS_PRR_Id_Price;
            }
            set
            {
                // For Int32? the != is the lifted comparison: null against null counts as equal
                // and null against any number counts as different. Clearing a set value to null
                // therefore stores it and raises the event, and so does setting a value where null
                // was.
                if (this._model.CUS_PRR_Id_Price != value)
                {
                    this._model.CUS_PRR_Id_Price = value;
                    this.OnPropertyChanged("CUS_PRR_Id_Price");
                }
            }
        }

        /// <summary>CUS_REG_Id</summary>
        public Int32 CUS_REG_Id
        {
            get
            {
                // Read by Region; 0 means no region and yields null without a cache call.
                return this._model.CUS_REG_Id;
            }
            set
            {
                if (this._model.CUS_REG_Id != value)
                {
                    this._model.CUS_REG_Id = value;
                    this.OnPropertyChanged("CUS_REG_Id");
                }
            }
        }

        /// <summary>CUS_OCT_Id_Inscan</summary>
        public Int32 CUS_OCT_Id_Inscan
        {
            get
            {
                // Read by OrderConsolidationType; 0 yields null and any other value is looked up
                // in OrderConsolidationTypes for this office.
                return this._model.CUS_OCT_Id_Inscan;
            }
            set
            {
                if (this._model.CUS_OCT_Id_Inscan != value)
                {
                    this._model.CUS_OCT_Id_Inscan = value;
                    this.OnPropertyChanged("CUS_OCT_Id_Inscan");
                }
            }
        }

        /// <summary>CUS_STG_Id</summary>
        public Int32 CUS_STG_Id
        {
            get
            {
                // Read by ServiceTimeGroup, which returns null for 0 and otherwise queries
                // ServiceTimeGroups.
                return this._model.CUS_STG_Id;
            }
            set
            {
                if (this._model.CUS_STG_Id != value)
                {
                    this._model.CUS_STG_Id = value;
                    this.OnPropertyChanged("CUS_STG_Id");
                }
            }
        }

        /// <summary>CUS_IMG_Id_Internet</summary>
        public Int32 CUS_IMG_Id_Internet
        {
            get
            {
                return this._model.CUS_IMG_Id_Internet;
            }
            set
            {
                if (this._model.CUS_IMG_Id_Internet != value)
                {
                    this._model.CUS_IMG_Id_Internet = value;
                    this.OnPropertyChanged("CUS_IMG_Id_Internet");
                }
            }
        }

        /// <summary>CUS_IMG_Id_TT_Background</summary>
        public Int32 CUS_IMG_Id_TT_Background
        {
            get
            {
                return this._model.CUS_IMG_Id_TT_Background;
            }
            set
            {
                if (this._model.CUS_IMG_Id_TT_Background != value)
                {
                    this._model.CUS_IMG_Id_TT_Background = value;
                    this.OnPropertyChanged("CUS_IMG_Id_TT_Background");
                }
            }
        }

        /// <summary>CUS_QUS_Id</summary>
        public Int32 CUS_QUS_Id
        {
            get
            {
                return this._model.CUS_QUS_Id;
            }
            set
            {
                if (this._model.CUS_QUS_Id != value)
                {
                    this._model.CUS_QUS_Id = value;
                    this.OnPropertyChanged("CUS_QUS_Id");
                }
            }
        }

        /// <summary>CUS_POT_Id</summary>
        public Int32 CUS_POT_Id
        {
            get
            {
                return this._model.CUS_POT_Id;
            }
            set
            {
                if (this._model.CUS_POT_Id != value)
                {
                    this._model.CUS_POT_Id = value;
                    this.OnPropertyChanged("CUS_POT_Id");
                }
            }
        }

        /// <summary>CUS_CSG_Id</summary>
        public Int32 CUS_CSG_Id
        {
            get
            {
                return this._model.CUS_CSG_Id;
            }
            set
            {
                if (this._model.CUS_CSG_Id != value)
                {
                    this._model.CUS_CSG_Id = value;
                    this.OnPropertyChanged("CUS_CSG_Id");
                }
            }
        }
        /// <summary>CUS_Guid</summary>
        public String CUS_Guid
        {
            get
            {
                // Stored as a string, so the setter uses string equality, which is ordinal and
                // case-sensitive: the same text in a different letter case counts as a change and
                // raises the event.
                return this._model.CUS_Guid;
            }
            set
            {
                if (this._model.CUS_Guid != value)
                {
                    this._model.CUS_Guid = value;
                    this.OnPropertyChanged("CUS_Guid");
                }
            }
        }
        /// <summary>CUS_RealCustomer</summary>
        public Boolean CUS_RealCustomer
        {
            get
            {
                return this._model.CUS_RealCustomer;
            }
            set
            {
                if (this._model.CUS_RealCustomer != value)
                {
                    this._model.CUS_RealCustomer = value;
                    this.OnPropertyChanged("CUS_RealCustomer");
                }
            }
        }
        /// <summary>CUS_OrderAllowed</summary>
        public Boolean CUS_OrderAllowed
        {
            get
            {
                return this._model.CUS_OrderAllowed;
            }
            set
            {
                if (this._model.CUS_OrderAllowed != value)
                {
                    this._model.CUS_OrderAllowed = value;
                    this.OnPropertyChanged("CUS_OrderAllowed");
                }
            }
        }
        /// <summary>CUS_NoFuelExtra</summary>
        public Boolean CUS_NoFuelExtra
        {
            get
            {
                return this._model.CUS_NoFuelExtra;
            }
            set
            {
                if (this._model.CUS_NoFuelExtra != value)
                {
                    this._model.CUS_NoFuelExtra = value;
                    this.OnPropertyChanged("CUS_NoFuelExtra");
                }
            }
        }
        /// <summary>CUS_NoCurrencyExtra</summary>
        public Boolean CUS_NoCurrencyExtra
        {
            get
            {
                return this._model.CUS_NoCurrencyExtra;
            }
            set
            {
                if (this._model.CUS_NoCurrencyExtra != value)
                {
                    this._model.CUS_NoCurrencyExtra = value;
                    this.OnPropertyChanged("CUS_NoCurrencyExtra");
                }
            }
        }
        /// <summary>CUS_SendersReference</summary>
        public Boolean CUS_SendersReference
        {
            get
            {
                return this._model.CUS_SendersReference;
            }
            set
            {
                if (this._model.CUS_SendersReference != value)
                {
                    this._model.CUS_SendersReference = value;
                    this.OnPropertyChanged("CUS_SendersReference");
                }
            }
        }
        /// <summary>CUS_ReceiversReference</summary>
        public Boolean CUS_ReceiversReference
        {
            get
            {
                return this._model.CUS_ReceiversReference;
            }
            set
            {
                if (this._model.CUS_ReceiversReference != value)
                {
                    this._model.CUS_ReceiversReference = value;
                    this.OnPropertyChanged("CUS_ReceiversReference");
                }
            }
        }
        /// <summary>CUS_InvoiceAttachment</summary>
        public Boolean CUS_InvoiceAttachment
        {
            get
            {
                return this._model.CUS_InvoiceAttachment;
            }
            set
            {
                if (this._model.CUS_InvoiceAttachment != value)
                {
                    this._model.CUS_InvoiceAttachment = value;
                    this.OnPropertyChanged("CUS_InvoiceAttachment");
                }
            }
        }
        /// <summary>CUS_FreightBillNumberMandatory</summary>
        public Boolean CUS_FreightBillNumberMandatory
        {
            get
            {
                return this._model.CUS_FreightBillNumberMandatory;
            }
            set
            {
                if (this._model.CUS_FreightBillNumberMandatory != value)
                {
                    this._model.CUS_FreightBillNumberMandatory = value;
                    this.OnPropertyChanged("CUS_FreightBillNumberMandatory");
                }
            }
        }
        /// <summary>CUS_ReferenceMandatory</summary>
        public Boolean CUS_ReferenceMandatory
        {
            get
            {
                return this._model.CUS_ReferenceMandatory;
            }
            set
            {
                if (this._model.CUS_ReferenceMandatory != value)
                {
                    this._model.CUS_ReferenceMandatory = value;
                    this.OnPropertyChanged("CUS_ReferenceMandatory");
                }
            }
        }
        /// <summary>CUS_ProjectMandatory</summary>
        public Boolean CUS_ProjectMandatory
        {
            get
            {
                return this._model.CUS_ProjectMandatory;
            }
            set
            {
                if (this._model.CUS_ProjectMandatory != value)
                {
                    this._model.CUS_ProjectMandatory = value;
                    this.OnPropertyChanged("CUS_ProjectMandatory");
                }
            }
        }
        /// <summary>CUS_ProjectNumberMandatory</summary>
        public Boolean CUS_ProjectNumberMandatory
        {
            get
            {
                return this._model.CUS_ProjectNumberMandatory;
            }
            set
            {
                if (this._model.CUS_ProjectNumberMandatory != value)
                {
                    this._model.CUS_ProjectNumberMandatory = value;
                    this.OnPropertyChanged("CUS_ProjectNumberMandatory");
                }
            }
        }
        /// <summary>CUS_AccountingProjectMandatory</summary>
        public Boolean CUS_AccountingProjectMandatory
        {
            get
            {
                return this._model.CUS_AccountingProjectMandatory;
            }
            set
            {
                if (this._model.CUS_AccountingProjectMandatory != value)
                {
                    this._model.CUS_AccountingProjectMandatory = value;
                    this.OnPropertyChanged("CUS_AccountingProjectMandatory");
                }
            }
        }
        /// <summary>CUS_ConstructionCompany</summary>
        public Boolean CUS_ConstructionCompany
        {
            get
            {
                return this._model.CUS_ConstructionCompany;
            }
            set
            {
                if (this._model.CUS_ConstructionCompany != value)
                {
                    this._model.CUS_ConstructionCompany = value;
                    this.OnPropertyChanged("CUS_ConstructionCompany");
                }
            }
        }
        /// <summary>CUS_PodNameAlwaysOptional</summary>
        public Boolean CUS_PodNameAlwaysOptional
        {
            get
            {
                return this._model.CUS_PodNameAlwaysOptional;
            }
            set
            {
                if (this._model.CUS_PodNameAlwaysOptional != value)
                {
                    this._model.CUS_PodNameAlwaysOptional = value;
                    this.OnPropertyChanged("CUS_PodNameAlwaysOptional");
                }
            }
        }
        /// <summary>CUS_PodRemarkAlwaysOptional</summary>
        public Boolean CUS_PodRemarkAlwaysOptional
        {
            get
            {
                return this._model.CUS_PodRemarkAlwaysOptional;
            }
            set
            {
                if (this._model.CUS_PodRemarkAlwaysOptional != value)
                {
                    this._model.CUS_PodRemarkAlwaysOptional = value;
                    this.OnPropertyChanged("CUS_PodRemarkAlwaysOptional");
                }
            }
        }
        /// <summary>CUS_InternalCustomer</summary>
        public Boolean CUS_InternalCustomer
        {
            get
            {
                return this._model.CUS_InternalCustomer;
            }
            set
            {
                if (this._model.CUS_InternalCustomer != value)
                {
                    this._model.CUS_InternalCustomer = value;
                    this.OnPropertyChanged("CUS_InternalCustomer");
                }
            }
        }
        /// <summary>CUS_ValidOrder</summary>
        public Boolean? CUS_ValidOrder
        {
            get
            {
                // Three-state flag. The lifted != treats null and false as different, so moving
                // from null to false, or back, is stored and reported like any other change. The
                // other Boolean? flags below behave the same way.
                return this._model.CUS_ValidOrder;
            }
            set
            {
                if (this._model.CUS_ValidOrder != value)
                {
                    this._model.CUS_ValidOrder = value;
                    this.OnPropertyChanged("CUS_ValidOrder");
                }
            }
        }
        /// <summary>CUS_ReadyForInvoicing</summary>
        public Boolean? CUS_ReadyForInvoicing
        {
            get
            {
                return this._model.CUS_ReadyForInvoicing;
            }
            set
            {
                if (this._model.CUS_ReadyForInvoicing != value)
                {
                    this._model.CUS_ReadyForInvoicing = value;
                    this.OnPropertyChanged("CUS_ReadyForInvoicing");
                }
            }
        }
        /// <summary>CUS_NotToBeInvoiced</summary>
        public Boolean? CUS_NotToBeInvoiced
        {
            get
            {
                return this._model.CUS_NotToBeInvoiced;
            }
            set
            {
                if (this._model.CUS_NotToBeInvoiced != value)
                {
                    this._model.CUS_NotToBeInvoiced = value;
                    this.OnPropertyChanged("CUS_NotToBeInvoiced");
                }
            }
        }
        /// <summary>CUS_IncludeInStatistics</summary>
        public Boolean? CUS_IncludeInStatistics
        {
            get
            {
                return this._model.CUS_IncludeInStatistics;
            }
            set
            {
                if (this._model.CUS_IncludeInStatistics != value)
                {
                    this._model.CUS_IncludeInStatistics = value;
                    this.OnPropertyChanged("CUS_IncludeInStatistics");
                }
            }
        }
        /// <summary>CUS_HideUntilScanned</summary>
        public Boolean? CUS_HideUntilScanned
        {
            get
            {
                return this._model.CUS_HideUntilScanned;
            }
            set
            {
                if (this._model.CUS_HideUntilScanned != value)
                {
                    this._model.CUS_HideUntilScanned = value;
                    this.OnPropertyChanged("CUS_HideUntilScanned");
                }
            }
        }
        /// <summary>CUS_MainCustomer</summary>
        public Boolean CUS_MainCustomer
        {
            get
            {
                return this._model.CUS_MainCustomer;
            }
            set
            {
                if (this._model.CUS_MainCustomer != value)
                {
                    this._model.CUS_MainCustomer = value;
                    this.OnPropertyChanged("CUS_MainCustomer");
                }
            }
        }
        /// <summary>CUS_SendInternetOrderConfirmation</summary>
        public Boolean? CUS_SendInternetOrderConfirmation
        {
            get
            {
                return this._model.CUS_SendInternetOrderConfirmation;
            }
            set
            {
                if (this._model.CUS_SendInternetOrderConfirmation != value)
                {
                    this._model.CUS_SendInternetOrderConfirmation = value;
                    this.OnPropertyChanged("CUS_SendInternetOrderConfirmation");
                }
            }
        }
        /// <summary>CUS_ResetOrderDateOnFirstScan</summary>
        public Boolean? CUS_ResetOrderDateOnFirstScan
        {
            get
            {
                return this._model.CUS_ResetOrderDateOnFirstScan;
            }
            set
            {
                if (this._model.CUS_ResetOrderDateOnFirstScan != value)
                {
                    this._model.CUS_ResetOrderDateOnFirstScan = value;
                    this.OnPropertyChanged("CUS_ResetOrderDateOnFirstScan");
                }
            }
        }
        /// <summary>CUS_ConsolidateOnInscan</summary>
        public Boolean? CUS_ConsolidateOnInscan
        {
            get
            {
                return this._model.CUS_ConsolidateOnInscan;
            }
            set
            {
                if (this._model.CUS_ConsolidateOnInscan != value)
                {
                    this._model.CUS_ConsolidateOnInscan = value;
                    this.OnPropertyChanged("CUS_ConsolidateOnInscan");
                }
            }
        }
        /// <summary>CUS_DoNotExpectPod</summary>
        public Boolean? CUS_DoNotExpectPod
        {
            get
            {
                return this._model.CUS_DoNotExpectPod;
            }
            set
            {
                if (this._model.CUS_DoNotExpectPod != value)
                {
                    this._model.CUS_DoNotExpectPod = value;
                    this.OnPropertyChanged("CUS_DoNotExpectPod");
                }
            }
        }
        /// <summary>CUS_ExcludeFromTimeFailure</summary>
        public Boolean CUS_ExcludeFromTimeFailure
        {
            get
            {
                return this._model.CUS_ExcludeFromTimeFailure;
            }
            set
            {
                if (this._model.CUS_ExcludeFromTimeFailure != value)
                {
                    this._model.CUS_ExcludeFromTimeFailure = value;
                    this.OnPropertyChanged("CUS_ExcludeFromTimeFailure");
                }
            }
        }
        /// <summary>CUS_AutomaticCollectionPickupInternet</summary>
        public Boolean CUS_AutomaticCollectionPickupInternet
        {
            get
            {
                return this._model.CUS_AutomaticCollectionPickupInternet;
            }
            set
            {
                if (this._model.CUS_AutomaticCollectionPickupInternet != value)
                {
                    this._model.CUS_AutomaticCollectionPickupInternet = value;
                    this.OnPropertyChanged("CUS_AutomaticCollectionPickupInternet");
                }
            }
        }
        /// <summary>CUS_NoTerminalEDI</summary>
        public Boolean? CUS_NoTerminalEDI
        {
            get
            {
                return this._model.CUS_NoTerminalEDI;
            }
            set
            {
                if (this._model.CUS_NoTerminalEDI != value)
                {
                    this._model.CUS_NoTerminalEDI = value;
                    this.OnPropertyChanged("CUS_NoTerminalEDI");
                }
            }
        }
        /// <summary>CUS_LowestUnitPrice</summary>
        public Decimal? CUS_LowestUnitPrice
        {
            get
            {
                // The step size RoundValue rounds to; null turns rounding off. Decimal equality
                // ignores trailing zeros, so writing 1.00 over a stored 1.0 counts as no change:
                // the old value and its scale stay and no event is raised.
                return this._model.CUS_LowestUnitPrice;
            }
            set
            {
                if (this._model.CUS_LowestUnitPrice != value)
                {
                    this._model.CUS_LowestUnitPrice = value;
                    this.OnPropertyChanged("CUS_LowestUnitPrice");
                }
            }
        }
        /// <summary>CUS_VATNumber</summary>
        public String CUS_VATNumber
        {
            get
            {
                return this._model.CUS_VATNumber;
            }
            set
            {
                if (this._model.CUS_VATNumber != value)
                {
                    this._model.CUS_VATNumber = value;
                    this.OnPropertyChanged("CUS_VATNumber");
                }
            }
        }
        /// <summary>CUS_CustomerNumber</summary>
        public String CUS_CustomerNumber
        {
            get
            {
                return this._model.CUS_CustomerNumber;
            }
            set
            {
                if (this._model.CUS_CustomerNumber != value)
                {
                    this._model.CUS_CustomerNumber = value;
                    this.OnPropertyChanged("CUS_CustomerNumber");
                }
            }
        }
        /// <summary>CUS_CustomerCode</summary>
        public String CUS_CustomerCode
        {
            get
            {
                // The customer code is not a CUS_ field on _model; it lives in the Code member of
                // CacheItemModelBase, reached through this cast, so CUS_CustomerCode and the
                // model's Code read the same storage.
                return ((CacheItemModelBase)this._model).Code;
            }
            set
            {
                // The comparison and the write both go through the same cast, so the check and the
                // store always address the same Code member.
                if (((CacheItemModelBase)this._model).Code != value)
                {
                    ((CacheItemModelBase)this._model).Code = value;
                    this.OnPropertyChanged("CUS_CustomerCode");
                }
            }
        }
        /// <summary>CUS_Name</summary>
        public String CUS_Name
        {
            get
            {
                // Backed by the base class's Name rather than _model; Load fills it from
                // model.Name.
                return this.Name;
            }
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("CUS_Name");
                }
            }
        }
        /// <summary>CUS_OrgNo</summary>
        public String CUS_OrgNo
        {
            get
            {
                return this._model.CUS_OrgNo;
            }
            set
            {
                if (this._model.CUS_OrgNo != value)
                {
                    this._model.CUS_OrgNo = value;
                    this.OnPropertyChanged("CUS_OrgNo");
                }
            }
        }

        /// <summary>CUS_Phone1</summary>
        public String CUS_Phone1
        {
            get
            {
                return this._model.CUS_Phone1;
            }
            set
            {
                if (this._model.CUS_Phone1 != value)
                {
                    this._model.CUS_Phone1 = value;
                    this.OnPropertyChanged("CUS_Phone1");
                }
            }
        }

        /// <summary>CUS_Phone2</summary>
        public String CUS_Phone2
        {
            get
            {
                return this._model.CUS_Phone2;
            }
            set
            {
                if (this._model.CUS_Phone2 != value)
                {
                    this._model.CUS_Phone2 = value;
                    this.OnPropertyChanged("CUS_Phone2");
                }
            }
        }

        /// <summary>CUS_FaxNo</summary>
        public String CUS_FaxNo
        {
            get
            {
                return this._model.CUS_FaxNo;
            }
            set
            {
                if (this._model.CUS_FaxNo != value)
                {
                    this._model.CUS_FaxNo = value;
                    this.OnPropertyChanged("CUS_FaxNo");
                }
            }
        }

        /// <summary>CUS_EmailAddress</summary>
        public String CUS_EmailAddress
        {
            get
            {
                return this._model.CUS_EmailAddress;
            }
            set
            {
                if (this._model.CUS_EmailAddress != value)
                {
                    this._model.CUS_EmailAddress = value;
                    this.OnPropertyChanged("CUS_EmailAddress");
                }
            }
        }

        /// <summary>CUS_InternetUrl</summary>
        public String CUS_InternetUrl
        {
            get
            {
                return this._model.CUS_InternetUrl;
            }
            set
            {
                if (this._model.CUS_InternetUrl != value)
                {
                    this._model.CUS_InternetUrl = value;
                    this.OnPropertyChanged("CUS_InternetUrl");
                }
            }
        }

        /// <summary>CUS_Info</summary>
        public String CUS_Info
        {
            get
            {
                return this._model.CUS_Info;
            }
            set
            {
                if (this._model.CUS_Info != value)
                {
                    this._model.CUS_Info = value;
                    this.OnPropertyChanged("CUS_Info");
                }
            }
        }

        /// <summary>CUS_DriverInfo</summary>
        public String CUS_DriverInfo
        {
            get
            {
                return this._model.CUS_DriverInfo;
            }
            set
            {
                if (this._model.CUS_DriverInfo != value)
                {
                    this._model.CUS_DriverInfo = value;
                    this.OnPropertyChanged("CUS_DriverInfo");
                }
            }
        }

        /// <summary>CUS_DispatchInfo</summary>
        public String CUS_DispatchInfo
        {
            get
            {
                return this._model.CUS_DispatchInfo;
            }
            set
            {
                if (this._model.CUS_DispatchInfo != value)
                {
                    this._model.CUS_DispatchInfo = value;
                    this.OnPropertyChanged("CUS_DispatchInfo");
                }
            }
        }

        /// <summary>CUS_AddrLine1Visit</summary>
        public String CUS_AddrLine1Visit
        {
            get
            {
                return this._model.CUS_AddrLine1Visit;
            }
            set
            {
                if (this._model.CUS_AddrLine1Visit != value)
                {
                    this._model.CUS_AddrLine1Visit = value;
                    this.OnPropertyChanged("CUS_AddrLine1Visit");
                }
            }
        }

        /// <summary>CUS_AddrLine2Visit</summary>
        public String CUS_AddrLine2Visit
        {
            get
            {
                return this._model.CUS_AddrLine2Visit;
            }
            set
            {
                if (this._model.CUS_AddrLine2Visit != value)
                {
                    this._model.CUS_AddrLine2Visit = value;
                    this.OnPropertyChanged("CUS_AddrLine2Visit");
                }
            }
        }

        /// <summary>CUS_AddrLine3Visit</summary>
        public String CUS_AddrLine3Visit
        {
            get
            {
                return this._model.CUS_AddrLine3Visit;
            }
            set
            {
                if (this._model.CUS_AddrLine3Visit != value)
                {
                    this._model.CUS_AddrLine3Visit = value;
                    this.OnPropertyChanged("CUS_AddrLine3Visit");
                }
            }
        }

        /// <summary>CUS_CompanyVisit</summary>
        public String CUS_CompanyVisit
        {
            get
            {
                return this._model.CUS_CompanyVisit;
            }
            set
            {
                if (this._model.CUS_CompanyVisit != value)
                {
                    this._model.CUS_CompanyVisit = value;
                    this.OnPropertyChanged("CUS_CompanyVisit");
                }
            }
        }

        /// <summary>CUS_StreetVisit</summary>
        public String CUS_StreetVisit
        {
            get
            {
                return this._model.CUS_StreetVisit;
            }
            set
            {
                if (this._model.CUS_StreetVisit != value)
                {
                    this._model.CUS_StreetVisit = value;
                    this.OnPropertyChanged("CUS_StreetVisit");
                }
            }
        }

        /// <summary>CUS_StreetNoVisit</summary>
        public String CUS_StreetNoVisit
        {
            get
            {
                return this._model.CUS_StreetNoVisit;
            }
            set
            {
                if (this._model.CUS_StreetNoVisit != value)
                {
                    this._model.CUS_StreetNoVisit = value;
                    this.OnPropertyChanged("CUS_StreetNoVisit");
                }
            }
        }

        /// <summary>CUS_ZipCodeVisit</summary>
        public String CUS_ZipCodeVisit
        {
            get
            {
                return this._model.CUS_ZipCodeVisit;
            }
            set
            {
                if (this._model.CUS_ZipCodeVisit != value)
                {
                    this._model.CUS_ZipCodeVisit = value;
                    this.OnPropertyChanged("CUS_ZipCodeVisit");
                }
            }
        }

        /// <summary>CUS_CityVisit</summary>
        public String CUS_CityVisit
        {
            get
            {
                return this._model.CUS_CityVisit;
            }
            set
            {
                if (this._model.CUS_CityVisit != value)
                {
                    this._model.CUS_CityVisit = value;
                    this.OnPropertyChanged("CUS_CityVisit");
                }
            }
        }

        /// <summary>CUS_StateVisit</summary>
        public String CUS_StateVisit
        {
            get
            {
                return this._model.CUS_StateVisit;
            }
            set
            {
                if (this._model.CUS_StateVisit != value)
                {
                    this._model.CUS_StateVisit = value;
                    this.OnPropertyChanged("CUS_StateVisit");
                }
            }
        }

        /// <summary>CUS_EntreCode</summary>
        public String CUS_EntreCode
        {
            get
            {
                return this._model.CUS_EntreCode;
            }
            set
            {
                if (this._model.CUS_EntreCode != value)
                {
                    this._model.CUS_EntreCode = value;
                    this.OnPropertyChanged("CUS_EntreCode");
                }
            }
        }

        /// <summary>CUS_InvRef</summary>
        public String CUS_InvRef
        {
            get
            {
                return this._model.CUS_InvRef;
            }
            set
            {
                if (this._model.CUS_InvRef != value)
                {
                    this._model.CUS_InvRef = value;
                    this.OnPropertyChanged("CUS_InvRef");
                }
            }
        }

        /// <summary>CUS_AddrLine1Inv</summary>
        public String CUS_AddrLine1Inv
        {
            get
            {
                return this._model.CUS_AddrLine1Inv;
            }
            set
            {
                if (this._model.CUS_AddrLine1Inv != value)
                {
                    this._model.CUS_AddrLine1Inv = value;
                    this.OnPropertyChanged("CUS_AddrLine1Inv");
                }
            }
        }

        /// <summary>CUS_AddrLine2Inv</summary>
        public String CUS_AddrLine2Inv
        {
            get
            {
                return this._model.CUS_AddrLine2Inv;
            }
            set
            {
                if (this._model.CUS_AddrLine2Inv != value)
                {
                    this._model.CUS_AddrLine2Inv = value;
                    this.OnPropertyChanged("CUS_AddrLine2Inv");
                }
            }
        }

        /// <summary>CUS_AddrLine3Inv</summary>
        public String CUS_AddrLine3Inv
        {
            get
            {
                return this._model.CUS_AddrLine3Inv;
            }
            set
            {
                if (this._model.CUS_AddrLine3Inv != value)
                {
                    this._model.CUS_AddrLine3Inv = value;
                    this.OnPropertyChanged("CUS_AddrLine3Inv");
                }
            }
        }

        /// <summary>CUS_CompanyInv</summary>
        public String CUS_CompanyInv
        {
            get
            {
                return this._model.CUS_CompanyInv;
            }
            set
            {
                if (this._model.CUS_CompanyInv != value)
                {
                    this._model.CUS_CompanyInv = value;
                    this.OnPropertyChanged("CUS_CompanyInv");
                }
            }
        }

        /// <summary>CUS_StreetInv</summary>
        public String CUS_StreetInv
        {
            get
            {
                return this._model.CUS_StreetInv;
            }
            set
            {
                if (this._model.CUS_StreetInv != value)
                {
                    this._model.CUS_StreetInv = value;
                    this.OnPropertyChanged("CUS_StreetInv");
                }
            }
        }

        /// <summary>CUS_StreetNoInv</summary>
        public String CUS_StreetNoInv
        {
            get
            {
                return this._model.CUS_StreetNoInv;
            }
            set
            {
                if (this._model.CUS_StreetNoInv != value)
                {
                    this._model.CUS_StreetNoInv = value;
                    this.OnPropertyChanged("CUS_StreetNoInv");
                }
            }
        }

        /// <summary>CUS_ZipCodeInv</summary>
        public String CUS_ZipCodeInv
        {
            get
            {
                return this._model.CUS_ZipCodeInv;
            }
            set
            {
                if (this._model.CUS_ZipCodeInv != value)
                {
                    this._model.CUS_ZipCodeInv = value;
                    this.OnPropertyChanged("CUS_ZipCodeInv");
                }
            }
        }

        /// <summary>CUS_CityInv</summary>
        public String CUS_CityInv
        {
            get
            {
                return this._model.CUS_CityInv;
            }
            set
            {
                if (this._model.CUS_CityInv != value)
                {
                    this._model.CUS_CityInv = value;
                    this.OnPropertyChanged("CUS_CityInv");
                }
            }
        }

        /// <summary>CUS_StateInv</summary>
        public String CUS_StateInv
        {
            get
            {
                return this._model.CUS_StateInv;
            }
            set
            {
                if (this._model.CUS_StateInv != value)
                {
                    this._model.CUS_StateInv = value;
                    this.OnPropertyChanged("CUS_StateInv");
                }
            }
        }

        /// <summary>CUS_EmailAddressInv</summary>
        public String CUS_EmailAddressInv
        {
            get
            {
                return this._model.CUS_EmailAddressInv;
            }
            set
            {
                if (this._model.CUS_EmailAddressInv != value)
                {
                    this._model.CUS_EmailAddressInv = value;
                    this.OnPropertyChanged("CUS_EmailAddressInv");
                }
            }
        }
        /// <summary>CUS_CustomerProjectRegexpValidation</summary>
        public String CUS_CustomerProjectRegexpValidation
        {
            get
            {
                return this._model.CUS_CustomerProjectRegexpValidation;
            }
            set
            {
                if (this._model.CUS_CustomerProjectRegexpValidation != value)
                {
                    this._model.CUS_CustomerProjectRegexpValidation = value;
                    this.OnPropertyChanged("CUS_CustomerProjectRegexpValidation");
                }
            }
        }

        /// <summary>CUS_Active</summary>
        public Boolean CUS_Active
        {
            get
            {
                // Backed by the base class's Active rather than a field of _model; Load fills it
                // from model.IsActive.
                return this.Active;
            }
            set
            {
                if (this.Active != value)
                {
                    this.Active = value;
                    this.OnPropertyChanged("CUS_Active");
                }
            }
        }

        /// <summary>CUS_Longitude</summary>
        public Decimal? CUS_Longitude
        {
            get
            {
                // Null and 0 are different values here: the lifted != treats them as unequal, so
                // switching between them is stored and raises the event. Trailing zeros are
                // ignored as with CUS_LowestUnitPrice.
                return this._model.CUS_Longitude;
            }
            set
            {
                if (this._model.CUS_Longitude != value)
                {
                    this._model.CUS_Longitude = value;
                    this.OnPropertyChanged("CUS_Longitude");
                }
            }
        }

        /// <summary>CUS_Latitude</summary>
        public Decimal? CUS_Latitude
        {
            get
            {
                return this._model.CUS_Latitude;
            }
            set
            {
                if (this._model.CUS_Latitude != value)
                {
                    this._model.CUS_Latitude = value;
                    this.OnPropertyChanged("CUS_Latitude");
                }
            }
        }

        #endregion

        /// <summary>
        /// Hands the fetch to the shared _cache, asking for customer records of office OFF_Id
        /// restricted by ids. What an empty or null ids list selects is decided by GetCustomers,
        /// not here.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<Int32> parentIds, List<Int32> ids)
        {
            return _cache.GetCustomers(OFF_Id, ids);
        }

        public override void Load(Quavozo.K2.Model.Cache.Customer model)
        {
            // OFF_Id is set first because every related-item property and helper below keys its
            // cache lookup on it together with the ids copied next. A null model throws
            // NullReferenceException on this line before anything is changed.
            this.OFF_Id = model.OFF_Id;
            // Going through the property setters rather than the backing fields means each field
            // whose value differs from the current one raises its own OnPropertyChanged, so one
            // load can raise an event for every changed field, one after another.
            this.CUS_Id = model.Id;
            this.CUS_CUR_Id = model.CUS_CUR_Id;
            this.CUS_PLI_Id = model.CUS_PLI_Id;
            this.CUS_MEG_Id = model.CUS_MEG_Id;
            this.CUS_ROG_Id = model.CUS_ROG_Id;
            this.CUS_CCP_Id = model.CUS_CCP_Id;
            this.CUS_FEG_Id = model.CUS_FEG_Id;
            this.CUS_CEG_Id = model.CUS_CEG_Id;
            this.CUS_COU_Id_Visit = model.CUS_COU_Id_Visit;
            this.CUS_COU_Id_Invoice = model.CUS_COU_Id_Invoice;
            this.CUS_TAX_Id = model.CUS_TAX_Id;
            this.CUS_HUB_Id = model.CUS_HUB_Id;
            this.CUS_IOS_Id = model.CUS_IOS_Id;
            this.CUS_WCA_Id = model.CUS_WCA_Id;
            this.CUS_WSS_Id = model.CUS_WSS_Id;
            // Copied as a nullable value, so a model without a rounding type leaves this null and
            // RoundValue then returns prices unrounded.
            this.CUS_PRR_Id_Price = model.CUS_PRR_Id_Price;
            this.CUS_REG_Id = model.CUS_REG_Id;
            this.CUS_OCT_Id_Inscan = model.CUS_OCT_Id_Inscan;
            this.CUS_STG_Id = model.CUS_STG_Id;
            this.CUS_IMG_Id_Internet = model.CUS_IMG_Id_Internet;
            this.CUS_IMG_Id_TT_Background = model.CUS_IMG_Id_TT_Background;
            this.CUS_QUS_Id = model.CUS_QUS_Id;
            this.CUS_POT_Id = model.CUS_POT_Id;
            this.CUS_CSG_Id = model.CUS_CSG_Id;
            this.CUS_Guid = model.CUS_Guid;
            this.CUS_RealCustomer = model.CUS_RealCustomer;
            this.CUS_OrderAllowed = model.CUS_OrderAllowed;
            this.CUS_NoFuelExtra = model.CUS_NoFuelExtra;
            this.CUS_NoCurrencyExtra = model.CUS_NoCurrencyExtra;
            this.CUS_SendersReference = model.CUS_SendersReference;
            this.CUS_ReceiversReference = model.CUS_ReceiversReference;
            this.CUS_InvoiceAttachment = model.CUS_InvoiceAttachment;
            this.CUS_FreightBillNumberMandatory = model.CUS_FreightBillNumberMandatory;
            this.CUS_ReferenceMandatory = model.CUS_ReferenceMandatory;
            this.CUS_ProjectMandatory = model.CUS_ProjectMandatory;
            this.CUS_ProjectNumberMandatory = model.CUS_ProjectNumberMandatory;
            this.CUS_AccountingProjectMandatory = model.CUS_AccountingProjectMandatory;
            this.CUS_ConstructionCompany = model.CUS_ConstructionCompany;
            this.CUS_PodNameAlwaysOptional = model.CUS_PodNameAlwaysOptional;
            this.CUS_PodRemarkAlwaysOptional = model.CUS_PodRemarkAlwaysOptional;
            this.CUS_InternalCustomer = model.CUS_InternalCustomer;
            this.CUS_ValidOrder = model.CUS_ValidOrder;
            this.CUS_ReadyForInvoicing = model.CUS_ReadyForInvoicing;
            this.CUS_NotToBeInvoiced = model.CUS_NotToBeInvoiced;
            this.CUS_IncludeInStatistics = model.CUS_IncludeInStatistics;
            this.CUS_HideUntilScanned = model.CUS_HideUntilScanned;
            this.CUS_MainCustomer = model.CUS_MainCustomer;
            this.CUS_SendInternetOrderConfirmation = model.CUS_SendInternetOrderConfirmation;
            this.CUS_ResetOrderDateOnFirstScan = model.CUS_ResetOrderDateOnFirstScan;
            this.CUS_ConsolidateOnInscan = model.CUS_ConsolidateOnInscan;
            this.CUS_DoNotExpectPod = model.CUS_DoNotExpectPod;
            this.CUS_ExcludeFromTimeFailure = model.CUS_ExcludeFromTimeFailure;
            this.CUS_AutomaticCollectionPickupInternet = model.CUS_AutomaticCollectionPickupInternet;
            this.CUS_NoTerminalEDI = model.CUS_NoTerminalEDI;
            this.CUS_LowestUnitPrice = model.CUS_LowestUnitPrice;
            this.CUS_VATNumber = model.CUS_VATNumber;
            this.CUS_CustomerNumber = model.CUS_CustomerNumber;
            // The value is read from model.CUS_CustomerCode, while the setter writes it into the
            // Code member of CacheItemModelBase on _model.
            this.CUS_CustomerCode = model.CUS_CustomerCode;
            // Name and Active are read from the model's own Name and IsActive members and routed
            // into the base-class members through the CUS_ setters.
            this.CUS_Name = model.Name;
            this.CUS_OrgNo = model.CUS_OrgNo;
            this.CUS_Phone1 = model.CUS_Phone1;
            this.CUS_Phone2 = model.CUS_Phone2;
            this.CUS_FaxNo = model.CUS_FaxNo;
            this.CUS_EmailAddress = model.CUS_EmailAddress;
            this.CUS_InternetUrl = model.CUS_InternetUrl;
            this.CUS_Info = model.CUS_Info;
            this.CUS_DriverInfo = model.CUS_DriverInfo;
            this.CUS_DispatchInfo = model.CUS_DispatchInfo;
            this.CUS_AddrLine1Visit = model.CUS_AddrLine1Visit;
            this.CUS_AddrLine2Visit = model.CUS_AddrLine2Visit;
            this.CUS_AddrLine3Visit = model.CUS_AddrLine3Visit;
            this.CUS_CompanyVisit = model.CUS_CompanyVisit;
            this.CUS_StreetVisit = model.CUS_StreetVisit;
            this.CUS_StreetNoVisit = model.CUS_StreetNoVisit;
            this.CUS_ZipCodeVisit = model.CUS_ZipCodeVisit;
            this.CUS_CityVisit = model.CUS_CityVisit;
            this.CUS_StateVisit = model.CUS_StateVisit;
            this.CUS_EntreCode = model.CUS_EntreCode;
            this.CUS_InvRef = model.CUS_InvRef;
            this.CUS_AddrLine1Inv = model.CUS_AddrLine1Inv;
            this.CUS_AddrLine2Inv = model.CUS_AddrLine2Inv;
            this.CUS_AddrLine3Inv = model.CUS_AddrLine3Inv;
            this.CUS_CompanyInv = model.CUS_CompanyInv;
            this.CUS_StreetInv = model.CUS_StreetInv;
            this.CUS_StreetNoInv = model.CUS_StreetNoInv;
            this.CUS_ZipCodeInv = model.CUS_ZipCodeInv;
            this.CUS_CityInv = model.CUS_CityInv;
            this.CUS_StateInv = model.CUS_StateInv;
            this.CUS_EmailAddressInv = model.CUS_EmailAddressInv;
            this.CUS_CustomerProjectRegexpValidation = model.CUS_CustomerProjectRegexpValidation;
            this.CUS_Active = model.IsActive;
            // Latitude is copied before Longitude, the reverse of their declaration order; the two
            // setters touch separate fields, so the order has no effect.
            this.CUS_Latitude = model.CUS_Latitude;
            this.CUS_Longitude = model.CUS_Longitude;
        }

        /// <summary>Returns the CustomerCostPool connected to the Customer</summary>
        public CustomerCostPool CustomerCostPool
        {
            get
            {
                // Zero means no cost pool is linked, and null is returned without touching the
                // cache. Each read performs a fresh GetSingle call; nothing is held on this object
                // between reads.
                if (this.CUS_CCP_Id != 0)
                {
                    return Cache.CustomerCostPools.GetSingle(this.OFF_Id, this.CUS_CCP_Id, true);
                }
                return null;
            }
        }

        /// <summary>Returns the PriceList connected to the Customer</summary>
        public PriceList PriceList
        {
            get
            {
                if (this.CUS_PLI_Id != 0)
                {
                    // Same zero guard as the other single links: 0 returns null, anything else is
                    // looked up for this office.
                    return Cache.PriceLists.GetSingle(this.OFF_Id, this.CUS_PLI_Id, true);
                }
                return null;
            }
        }

        /// <summary>Returns the MessageGroup connected to the Customer</summary>
        public MessageGroup MessageGroup
        {
            get
            {
                if (this.CUS_MEG_Id != 0)
                {
                    // Zero returns null; otherwise the lookup runs on every read of the property.
                    return Cache.MessageGroups.GetSingle(this.OFF_Id, this.CUS_MEG_Id, true);
                }
                return null;
            }
        }

        /// <summary>Returns the Region connected to the Customer</summary>
        public Region Region
        {
            get
            {
                if (this.CUS_REG_Id != 0)
                {
                    // Zero returns null; otherwise the region is fetched from the cache on each
                    // read.
                    return Cache.Regions.GetSingle(this.OFF_Id, this.CUS_REG_Id, true);
                }
                return null;
            }
        }

        /// <summary>Returns the OrderConsolidationType connected to the Customer</summary>
        public OrderConsolidationType OrderConsolidationType
        {
            get
            {
                if (this.CUS_OCT_Id_Inscan != 0)
                {
                    // Uses the inscan consolidation type id; zero returns null.
                    return Cache.OrderConsolidationTypes.GetSingle(this.OFF_Id, this.CUS_OCT_Id_Inscan, true);
                }
                return null;
            }
        }

        /// <summary>Returns the ServiceTimeGroup connected to the Customer</summary>
        public ServiceTimeGroup ServiceTimeGroup
        {
            get
            {
                if (this.CUS_STG_Id != 0)
                {
                    // Zero returns null; otherwise each read queries ServiceTimeGroups.
                    return Cache.ServiceTimeGroups.GetSingle(this.OFF_Id, this.CUS_STG_Id, true);
                }
                return null;
            }
        }

        /// <summary>Returns all CustomerReferences connected to the Customer</summary>
        public List<CustomerReference> CustomerReferences
        {
            get
            {
                // Returns whatever CustomerReferences.GetAll yields for this office and customer,
                // with no filtering, unlike ProjectNumbers below.
                return Cache.CustomerReferences.GetAll(this.OFF_Id, this.CUS_Id);
            }
        }

        /// <summary>Returns all CustomerProjects connected to the Customer</summary>
        public List<CustomerProject> CustomerProjects
        {
            get
            {
                // Also read by GetAllowedPriceLists, which takes each project's CPR_PLI_Id from
                // this list.
                return Cache.CustomerProjects.GetAll(this.OFF_Id, this.CUS_Id);
            }
        }

        /// <summary>Returns all ProjectNumbers connected to the Customer</summary>
        public List<ProjectNumber> ProjectNumbers
        {
            get
            {
                // A new list is built on every read, so callers may modify the result without
                // affecting later reads or the cache.
                var returnValue = new List<ProjectNumber>(); // create return value
                var test = Cache.ProjectNumbers.GetAll(this.OFF_Id, this.CUS_Id); // get project numbers

                // set return value
                foreach (ProjectNumber pn in test)
                {
                    // set
                    if (pn.CPN_CPR_Id.GetValueOrDefault(0) == 0)
                    {
                        // Only project numbers whose CPN_CPR_Id is null or 0 are kept, since
                        // GetValueOrDefault(0) turns null into 0. Example: three numbers carrying
                        // null, 0 and 12 give a result holding the first two; any nonzero
                        // CPN_CPR_Id is left out.
                        returnValue.Add(pn);
                    }
                }

                // The filtered list keeps the order GetAll returned.
                return returnValue;
            }
        }

        /// <summary>Returns all CustomerOpeningHours connected to the Customer</summary>
        public List<CustomerOpeningHours> CustomerOpeningHours
        {
            get
            {
                // Unfiltered; GetOpeningHours walks this list to choose the rule for a given day.
                return Cache.CustomerOpeningHours.GetAll(this.OFF_Id, this.CUS_Id);
            }
        }

        /// <summary>Returns all payer NotificationPreferences connected to the Customer</summary>
        public List<NotificationPreference> NotificationPreferencesPayer
        {
            get
            {
                // A new list is built on each read, holding payer-triggered preferences whose
                // NOP_CRE_Id and NOP_CPR_Id are both null or 0. A preference failing any of the
                // three tests is skipped.
                var returnValues = new List<NotificationPreference>();
                foreach (var c in Cache.NotificationPreferences.GetAll(this.OFF_Id, this.CUS_Id))
                {
                    if (c.NOP_TriggeredByPayer)
                    {
                        if (c.NOP_CRE_Id.GetValueOrDefault(0) == 0)
                        {
                            if (c.NOP_CPR_Id.GetValueOrDefault(0) == 0)
                            {
                                // Reached only when all three nested conditions hold. A preference
                                // flagged for payer and sender as well can appear in this list and
                                // in the sender list at once.
                                returnValues.Add(c);
                            }
                        }
                    }
                }
                return returnValues;
            }
        }

        /// <summary>
        /// Sender-triggered preferences whose NOP_CRE_Id is null or 0. Unlike the payer list,
        /// NOP_CPR_Id is not tested here, so a preference with a nonzero NOP_CPR_Id is still
        /// included.
        /// </summary>
        public List<NotificationPreference> NotificationPreferencesSender
        {
            get
            {
                var returnValues = new List<NotificationPreference>();
                foreach (var c in Cache.NotificationPreferences.GetAll(this.OFF_Id, this.CUS_Id))
                {
                    if (c.NOP_TriggeredBySender)
                    {
                        if (c.NOP_CRE_Id.GetValueOrDefault(0) == 0)
                        {
                            returnValues.Add(c);
                        }
                    }
                }
                return returnValues;
            }
        }

        /// <summary>
        /// Receiver-triggered preferences whose NOP_CRE_Id is null or 0, with the same two tests as
        /// the sender list and no NOP_CPR_Id check. Each read calls NotificationPreferences.GetAll
        /// again and builds a new list.
        /// </summary>
        public List<NotificationPreference> NotificationPreferencesReceiver
        {
            get
            {
                var returnValues = new List<NotificationPreference>();
                foreach (var c in Cache.NotificationPreferences.GetAll(this.OFF_Id, this.CUS_Id))
                {
                    if (c.NOP_TriggeredByReceiver)
                    {
                        if (c.NOP_CRE_Id.GetValueOrDefault(0) == 0)
                        {
                            returnValues.Add(c);
                        }
                    }
                }
                return returnValues;
            }
        }

        /// <summary>Returns all CustomerPriceListAccesses connected to the Customer</summary>
        public List<CustomerPriceListAccess> CustomerPriceListAccesses
        {
            get
            {
                // Unfiltered access entries; GetAllowedPriceLists takes their CPA_PLI_Id values
                // first.
                return Cache.CustomerPriceListAccesses.GetAll(this.OFF_Id, this.CUS_Id);
            }
        }

        /// <summary>
        /// Collects every price list id the customer may use, in this order: access entries, then
        /// the default list, then project lists. Example: access ids 5 and 7, CUS_PLI_Id 7,
        /// projects with CPR_PLI_Id null, 9 and 5 give 5, 7, 9; 7 and 5 are not added again and the
        /// null project is skipped.
        /// </summary>
        public List<int> GetAllowedPriceLists()
        {
            var returnValues = new List<int>();

            // Get all CPA
            foreach (var cpa in this.CustomerPriceListAccesses)
            {
                // Access entries are added without a Contains check, so an id present in two
                // access rows appears twice; only the default and project ids that follow are
                // deduplicated.
                returnValues.Add(cpa.CPA_PLI_Id); // add
            }

            // Add default PLI
            if (this.CUS_PLI_Id != 0 && !returnValues.Contains(this.CUS_PLI_Id))
            {
                // Skipped when CUS_PLI_Id is 0, so a customer with no default list and no access
                // or project lists gets an empty result.
                returnValues.Add(this.CUS_PLI_Id);
            }

            // Get PLI from project
            foreach (var cp in this.CustomerProjects)
            {
                // Projects whose CPR_PLI_Id is null or 0 add nothing; GetValueOrDefault(0) makes
                // the two cases equal, and .Value below is only reached when a nonzero value is
                // present.
                if (cp.CPR_PLI_Id.GetValueOrDefault(0) != 0)
                {
                    if (!returnValues.Contains(cp.CPR_PLI_Id.Value))
                    {
                        returnValues.Add(cp.CPR_PLI_Id.Value);
                    }
                }
            }

            // Contains scans the list linearly, so deduplication costs grow with the number of ids
            // collected.
            return returnValues;
        }

        /// <summary>
        /// Rounds an amount to a whole multiple of CUS_LowestUnitPrice, in the direction named by
        /// CUS_PRR_Id_Price. Rounding works on the magnitude, and the sign is restored afterwards.
        /// Example with step 0.50: -12.30 gives 24.6 steps, Up yields -12.50, Down yields -12.00
        /// and the default case yields -12.50.
        /// </summary>
        public Decimal RoundValue(Decimal input)
        {
            // Note: if there is a IncrementalPrice, 
            // it should mean that the Customer has a rounding + incremental type
            if (this.CUS_LowestUnitPrice == null || this.CUS_PRR_Id_Price == null)
            {
                // Either setting being null turns rounding off entirely, so both must be set for
                // anything to change.
                return input;
            }
            else
            {
                // Keep track of sign
                int sign = Math.Sign(input);
                // Working on the absolute value makes Up and Down act on size rather than on the
                // number line: Up moves a negative amount away from zero and Down moves it toward
                // zero. An input of 0 gives a sign of 0, so the result is 0.
                input = Math.Abs(input);

                // Up or down?
                input /= this.CUS_LowestUnitPrice.Value;

                // The stored id is cast to PRR_PriceRoundingType. Any value other than the two
                // incremental types, including ids with no named member, falls through to
                // round-to-nearest. A CUS_LowestUnitPrice of 0 makes the division above throw
                // DivideByZeroException.
                switch ((PRR_PriceRoundingType)this.CUS_PRR_Id_Price.Value)
                {
                    case PRR_PriceRoundingType.IncrementalPriceUp:
                        // Ceiling on the step count: 24.1 steps become 25, so 12.05 with step 0.50
                        // becomes 12.50.
                        input = Math.Ceiling(input);
                        break;
                    case PRR_PriceRoundingType.IncrementalPriceDown:
                        // Floor on the step count: 24.9 steps become 24, so 12.45 with step 0.50
                        // becomes 12.00.
                        input = Math.Floor(input);
                        break;
                    default:
                        // Math.Round on a decimal rounds midpoints to the even neighbour. 12.25
                        // with step 0.50 is 24.5 steps and becomes 24, giving 12.00, while 12.75
                        // is 25.5 steps and becomes 26, giving 13.00.
                        input = Math.Round(input);
                        break;
                }

                // multiply
                input *= this.CUS_LowestUnitPrice.Value;

                // Set sign
                input *= sign;


                // Multiplying back by the step and then by the saved sign gives the rounded amount
                // with its original sign.
                return input;
            }
        }

        /// <summary>
        /// Picks the opening-hours rule for the weekday of d; the time of day is ignored. A rule
        /// for that exact weekday wins, a rule with no weekday serves as the fallback, and null
        /// means neither exists.
        /// </summary>
        public CustomerOpeningHours GetOpeningHours(DateTime d)
        {
            // The Monday start value is only a placeholder: every DayOfWeek member is mapped
            // below, so it is always overwritten.
            WDY_WeekDay weekDay = WDY_WeekDay.Monday;
            switch (d.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        weekDay = WDY_WeekDay.Monday;
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        weekDay = WDY_WeekDay.Tuesday;
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        weekDay = WDY_WeekDay.Wednesday;
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        weekDay = WDY_WeekDay.Thursday;
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        weekDay = WDY_WeekDay.Friday;
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        weekDay = WDY_WeekDay.Saturday;
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        weekDay = WDY_WeekDay.Sunday;
                        break;
                    }
            }


            CustomerOpeningHours retVal = null;
            foreach (var rule in this.CustomerOpeningHours)
            {
                // note: Only return if valid dates.
                if (rule.HasValue)
                {
                    // A rule without a weekday applies to any day but is only remembered, not
                    // returned, so a later exact match can still win. If several such rules exist,
                    // the last valid one in list order is kept.
                    if (rule.COH_WDY_Id == null)
                    {
                        retVal = rule;
                    }
                    else if (rule.COH_WDY_Id == weekDay)
                    {
                        // The first valid rule for the exact weekday is returned at once, ending
                        // the scan; later rules for the same day are never looked at.
                        return rule;
                    }
                }
            }

            // Reached only when no exact weekday rule was valid. Rules whose HasValue is false are
            // ignored for both the exact match and the fallback.
            if (retVal != null)
            {
                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Returns the office's order reception rules whose trigger customer for the given origin
        /// equals this customer. Each case scans Cache.OrderReceptionRules.GetAll(OFF_Id, false)
        /// and compares a different nullable trigger field with CUS_Id.
        /// </summary>
        public List<OrderReceptionRule> GetRules(OrderReceptionRule.Origins origin)
        {
            var rules = new List<OrderReceptionRule>();

            // Act depending on origin
            switch (origin)
            {
                case OrderReceptionRule.Origins.FromAddress:

                    // From address is trigger
                    foreach (var item in Cache.OrderReceptionRules.GetAll(this.OFF_Id, false))
                    {
                        // Rules without a from-trigger customer are skipped; HasValue guards the
                        // .Value read on the next line.
                        if (item.ORU_CUS_Id_From_Trigger.HasValue)
                        {
                            if (item.ORU_CUS_Id_From_Trigger.Value == this.CUS_Id)
                            {
                                rules.Add(item);
                            }
                        }
                    }
                    // Each case ends with break, so only one trigger field is ever checked per
                    // call; a rule matching on several fields appears only for the origins asked
                    // for.
                    break;
                case OrderReceptionRule.Origins.ToAddress:

                    // To address is trigger
                    foreach (var item in Cache.OrderReceptionRules.GetAll(this.OFF_Id, false))
                    {
                        // Same test as the from-address case, on the to-address trigger field.
                        if (item.ORU_CUS_Id_To_Trigger.HasValue)
                        {
                            if (item.ORU_CUS_Id_To_Trigger.Value == this.CUS_Id)
                            {
                                rules.Add(item);
                            }
                        }
                    }

                    break;
                case OrderReceptionRule.Origins.Reference:

                    // Reference is trigger
                    foreach (var item in Cache.OrderReceptionRules.GetAll(this.OFF_Id, false))
                    {
                        // Same test again, on the reference trigger field.
                        if (item.ORU_CUS_Id_Reference_Trigger.HasValue)
                        {
                            if (item.ORU_CUS_Id_Reference_Trigger.Value == this.CUS_Id)
                            {
                                rules.Add(item);
                            }
                        }
                    }

                    break;
            }

            // An origin other than the three handled leaves the list empty, so callers receive an
            // empty list rather than null.
            return rules;
        }

        /// <summary>Returns the invoice Country connected to the Customer</summary>
        public Country CountryInvoice
        {
            get
            {
                // No zero guard here: the invoice country id is passed to Countries.GetSingle as
                // it stands, so the result for 0 is whatever that lookup returns.
                return Cache.Countries.GetSingle(this.OFF_Id, this.CUS_COU_Id_Invoice, true);
            }
        }

        /// <summary>Returns the visit Country connected to the Customer</summary>
        public Country CountryVisit
        {
            get
            {
                // Same unguarded lookup as CountryInvoice, using the visit country id.
                return Cache.Countries.GetSingle(this.OFF_Id, this.CUS_COU_Id_Visit, true);
            }
        }

        /// <summary>Returns the Currency connected to the Customer</summary>
        public Currency Currency
        {
            get
            {
                // Unguarded like the country links; CUS_CUR_Id is passed to Currencies.GetSingle
                // on every read.
                return Cache.Currencies.GetSingle(this.OFF_Id, this.CUS_CUR_Id, true);
            }
        }

    }
}
