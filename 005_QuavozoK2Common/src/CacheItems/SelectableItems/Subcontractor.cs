/*
 * Presents a subcontractor record from the cache as a bindable item whose setters raise
 * OnPropertyChanged. It also offers navigation properties that resolve related cache entries. Load
 * copies a Quavozo.K2.Model.Cache.Subcontractor into the item field by field through those
 * setters. GetData fetches raw results for an OFF_Id and a list of ids from _cache.
 * ConsignmentGroup, Country, ResourcePriceSetting and DeliveryOptions look up related items
 * through Cache using the item's OFF_Id plus one of its stored ids. The navigation properties
 * compute their result on every read and keep nothing on the item.
 */
namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
	using System;
	using System.Collections.Generic;
	using Quavozo.K2.Common.CacheItems.DataItems;
	using Quavozo.K2.Model.Cache;


	using Quavozo.Utility;
	using Quavozo.K2.Common.CacheItems.ImplementationV2;



	using Quavozo.K2.Model;

	/// <summary>
	/// Cache item wrapping a Quavozo.K2.Model.Cache.Subcontractor. Most properties read and write
	/// fields of the wrapped _model directly. SCO_Id, SCO_Order, SCO_Code, SCO_Name and SCO_Active
	/// instead go through the base members Id, Order, Code, Name and Active.
	/// </summary>
	public class Subcontractor : CacheItem<Quavozo.K2.Model.Cache.Subcontractor>
	{
		
		/// <summary>
		/// The notification is raised under the name SCO_Id even though the value lives in the base
		/// Id. Load fills it from model.Id, not from a SCO_-prefixed model field.
		/// </summary>
		public Int32 SCO_Id
		{
			get
			{
				return this.Id;
			}
			set
			{
				// Every setter in this class has the same guard. Assigning the value already held
				// changes nothing and raises no OnPropertyChanged, so a Load whose values all
				// match the current ones produces no notifications at all.
				if (this.Id != value)
				{
					this.Id = value;
					OnPropertyChanged("SCO_Id");
				}
			}
		}
		
		/// <summary>
		/// This id is not nullable, unlike most foreign ids here. Country performs its lookup with
		/// it whatever its value, 0 included.
		/// </summary>
		public Int32 SCO_COU_Id
		{
			get
			{
				return this._model.SCO_COU_Id;
			}
			set
			{
				if (this._model.SCO_COU_Id != value)
				{
					this._model.SCO_COU_Id = value;
					OnPropertyChanged("SCO_COU_Id");
				}
			}
		}
		
		public Int32? SCO_IPC_Id
		{
			get
			{
				return this._model.SCO_IPC_Id;
			}
			set
			{
				// Nullable comparison is lifted. Null against null counts as equal and raises
				// nothing, while null against 5, or 5 against null, counts as a change and raises
				// SCO_IPC_Id.
				if (this._model.SCO_IPC_Id != value)
				{
					this._model.SCO_IPC_Id = value;
					OnPropertyChanged("SCO_IPC_Id");
				}
			}
		}
		
		public Int32? SCO_RPA_Id
		{
			get
			{
				return this._model.SCO_RPA_Id;
			}
			set
			{
				if (this._model.SCO_RPA_Id != value)
				{
					this._model.SCO_RPA_Id = value;
					OnPropertyChanged("SCO_RPA_Id");
				}
			}
		}
		
		/// <summary>
		/// Read by ResourcePriceSetting, which treats 0 and null differently: only 0 short-circuits
		/// there.
		/// </summary>
		public Int32? SCO_RPS_Id
		{
			get
			{
				return this._model.SCO_RPS_Id;
			}
			set
			{
				if (this._model.SCO_RPS_Id != value)
				{
					this._model.SCO_RPS_Id = value;
					OnPropertyChanged("SCO_RPS_Id");
				}
			}
		}
		
		public Int32? SCO_SII_Id
		{
			get
			{
				return this._model.SCO_SII_Id;
			}
			set
			{
				if (this._model.SCO_SII_Id != value)
				{
					this._model.SCO_SII_Id = value;
					OnPropertyChanged("SCO_SII_Id");
				}
			}
		}
		
		public Int32? SCO_FEG_Id
		{
			get
			{
				return this._model.SCO_FEG_Id;
			}
			set
			{
				if (this._model.SCO_FEG_Id != value)
				{
					this._model.SCO_FEG_Id = value;
					OnPropertyChanged("SCO_FEG_Id");
				}
			}
		}
		
		public Int32? SCO_CEG_Id
		{
			get
			{
				return this._model.SCO_CEG_Id;
			}
			set
			{
				if (this._model.SCO_CEG_Id != value)
				{
					this._model.SCO_CEG_Id = value;
					OnPropertyChanged("SCO_CEG_Id");
				}
			}
		}
		
		public Int32? SCO_IOS_Id
		{
			get
			{
				return this._model.SCO_IOS_Id;
			}
			set
			{
				if (this._model.SCO_IOS_Id != value)
				{
					this._model.SCO_IOS_Id = value;
					OnPropertyChanged("SCO_IOS_Id");
				}
			}
		}
		
		public Int32? SCO_CUS_Id
		{
			get
			{
				return this._model.SCO_CUS_Id;
			}
			set
			{
				if (this._model.SCO_CUS_Id != value)
				{
					this._model.SCO_CUS_Id = value;
					OnPropertyChanged("SCO_CUS_Id");
				}
			}
		}
		
		/// <summary>
		/// Read by ConsignmentGroup, where null and 0 both mean no group and no lookup.
		/// </summary>
		public Int32? SCO_CGR_Id
		{
			get
			{
				return this._model.SCO_CGR_Id;
			}
			set
			{
				if (this._model.SCO_CGR_Id != value)
				{
					this._model.SCO_CGR_Id = value;
					OnPropertyChanged("SCO_CGR_Id");
				}
			}
		}
		
		public Int32? SCO_WLG_Id
		{
			get
			{
				return this._model.SCO_WLG_Id;
			}
			set
			{
				if (this._model.SCO_WLG_Id != value)
				{
					this._model.SCO_WLG_Id = value;
					OnPropertyChanged("SCO_WLG_Id");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a model value of 0 is stored as 0 rather than as an absent id.
		/// </summary>
		public Int32 SCO_REP_Id_SupplierBill
		{
			get
			{
				return this._model.SCO_REP_Id_SupplierBill;
			}
			set
			{
				if (this._model.SCO_REP_Id_SupplierBill != value)
				{
					this._model.SCO_REP_Id_SupplierBill = value;
					OnPropertyChanged("SCO_REP_Id_SupplierBill");
				}
			}
		}
		
		public  Boolean SCO_SendsInvoice
		{
			get
			{
				return this._model.SCO_SendsInvoice;
			}
			set
			{
				if (this._model.SCO_SendsInvoice != value)
				{
					this._model.SCO_SendsInvoice = value;
					OnPropertyChanged("SCO_SendsInvoice");
				}
			}
		}
		
		public  Boolean SCO_NoFuelExtra
		{
			get
			{
				return this._model.SCO_NoFuelExtra;
			}
			set
			{
				if (this._model.SCO_NoFuelExtra != value)
				{
					this._model.SCO_NoFuelExtra = value;
					OnPropertyChanged("SCO_NoFuelExtra");
				}
			}
		}
		
		public  Boolean SCO_NoCurrencyExtra
		{
			get
			{
				return this._model.SCO_NoCurrencyExtra;
			}
			set
			{
				if (this._model.SCO_NoCurrencyExtra != value)
				{
					this._model.SCO_NoCurrencyExtra = value;
					OnPropertyChanged("SCO_NoCurrencyExtra");
				}
			}
		}
		
		public  Boolean SCO_CreateAutomaticCostPriceItems
		{
			get
			{
				return this._model.SCO_CreateAutomaticCostPriceItems;
			}
			set
			{
				if (this._model.SCO_CreateAutomaticCostPriceItems != value)
				{
					this._model.SCO_CreateAutomaticCostPriceItems = value;
					OnPropertyChanged("SCO_CreateAutomaticCostPriceItems");
				}
			}
		}
		
		public  Boolean SCO_DoNotSendExternalCredit
		{
			get
			{
				return this._model.SCO_DoNotSendExternalCredit;
			}
			set
			{
				if (this._model.SCO_DoNotSendExternalCredit != value)
				{
					this._model.SCO_DoNotSendExternalCredit = value;
					OnPropertyChanged("SCO_DoNotSendExternalCredit");
				}
			}
		}
		
		/// <summary>
		/// Maps to the base Order. Load takes it from model.Order.
		/// </summary>
		public Int32 SCO_Order
		{
			get
			{
				return this.Order;
			}
			set
			{
				if (this.Order != value)
				{
					this.Order = value;
					OnPropertyChanged("SCO_Order");
				}
			}
		}
		
		/// <summary>
		/// Held as a string, so the guard uses ordinal string equality. The same value written in a
		/// different letter case counts as a change and raises SCO_Guid.
		/// </summary>
		public string SCO_Guid
		{
			get
			{
				return this._model.SCO_Guid;
			}
			set
			{
				if (this._model.SCO_Guid != value)
				{
					this._model.SCO_Guid = value;
					OnPropertyChanged("SCO_Guid");
				}
			}
		}
		
		/// <summary>
		/// Backed by the base Code. Load fills it from model.Code.
		/// </summary>
		public string SCO_Code
		{
			get
			{
				return this.Code;
			}
			set
			{
				if (this.Code != value)
				{
					this.Code = value;
					OnPropertyChanged("SCO_Code");
				}
			}
		}
		
		public string SCO_LedgerNumber
		{
			get
			{
				return this._model.SCO_LedgerNumber;
			}
			set
			{
				if (this._model.SCO_LedgerNumber != value)
				{
					this._model.SCO_LedgerNumber = value;
					OnPropertyChanged("SCO_LedgerNumber");
				}
			}
		}
		
		/// <summary>
		/// Backed by the base Name. Load fills it from model.Name.
		/// </summary>
		public string SCO_Name
		{
			get
			{
				return this.Name;
			}
			set
			{
				if (this.Name != value)
				{
					this.Name = value;
					OnPropertyChanged("SCO_Name");
				}
			}
		}
		
		public string SCO_ExternalUrl
		{
			get
			{
				return this._model.SCO_ExternalUrl;
			}
			set
			{
				if (this._model.SCO_ExternalUrl != value)
				{
					this._model.SCO_ExternalUrl = value;
					OnPropertyChanged("SCO_ExternalUrl");
				}
			}
		}
		
		public string SCO_Descr
		{
			get
			{
				return this._model.SCO_Descr;
			}
			set
			{
				if (this._model.SCO_Descr != value)
				{
					this._model.SCO_Descr = value;
					OnPropertyChanged("SCO_Descr");
				}
			}
		}
		
		public string SCO_OrganizationNumber
		{
			get
			{
				return this._model.SCO_OrganizationNumber;
			}
			set
			{
				if (this._model.SCO_OrganizationNumber != value)
				{
					this._model.SCO_OrganizationNumber = value;
					OnPropertyChanged("SCO_OrganizationNumber");
				}
			}
		}
		
		public string SCO_VatNumber
		{
			get
			{
				return this._model.SCO_VatNumber;
			}
			set
			{
				if (this._model.SCO_VatNumber != value)
				{
					this._model.SCO_VatNumber = value;
					OnPropertyChanged("SCO_VatNumber");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only. Two values with the same ticks but a different
		/// Kind count as equal and raise nothing, while a difference of one tick raises
		/// SCO_TaxRegistrationEndDate.
		/// </summary>
		public DateTime? SCO_TaxRegistrationEndDate
		{
			get
			{
				return this._model.SCO_TaxRegistrationEndDate;
			}
			set
			{
				if (this._model.SCO_TaxRegistrationEndDate != value)
				{
					this._model.SCO_TaxRegistrationEndDate = value;
					OnPropertyChanged("SCO_TaxRegistrationEndDate");
				}
			}
		}
		
		public string SCO_BankAccountNumber
		{
			get
			{
				return this._model.SCO_BankAccountNumber;
			}
			set
			{
				if (this._model.SCO_BankAccountNumber != value)
				{
					this._model.SCO_BankAccountNumber = value;
					OnPropertyChanged("SCO_BankAccountNumber");
				}
			}
		}
		
		public string SCO_AddrLine1
		{
			get
			{
				return this._model.SCO_AddrLine1;
			}
			set
			{
				if (this._model.SCO_AddrLine1 != value)
				{
					this._model.SCO_AddrLine1 = value;
					OnPropertyChanged("SCO_AddrLine1");
				}
			}
		}
		
		public string SCO_AddrLine2
		{
			get
			{
				return this._model.SCO_AddrLine2;
			}
			set
			{
				if (this._model.SCO_AddrLine2 != value)
				{
					this._model.SCO_AddrLine2 = value;
					OnPropertyChanged("SCO_AddrLine2");
				}
			}
		}
		
		public string SCO_AddrLine3
		{
			get
			{
				return this._model.SCO_AddrLine3;
			}
			set
			{
				if (this._model.SCO_AddrLine3 != value)
				{
					this._model.SCO_AddrLine3 = value;
					OnPropertyChanged("SCO_AddrLine3");
				}
			}
		}
		
		public string SCO_Company
		{
			get
			{
				return this._model.SCO_Company;
			}
			set
			{
				if (this._model.SCO_Company != value)
				{
					this._model.SCO_Company = value;
					OnPropertyChanged("SCO_Company");
				}
			}
		}
		
		public string SCO_Street
		{
			get
			{
				return this._model.SCO_Street;
			}
			set
			{
				if (this._model.SCO_Street != value)
				{
					this._model.SCO_Street = value;
					OnPropertyChanged("SCO_Street");
				}
			}
		}
		
		public string SCO_StreetNo
		{
			get
			{
				return this._model.SCO_StreetNo;
			}
			set
			{
				if (this._model.SCO_StreetNo != value)
				{
					this._model.SCO_StreetNo = value;
					OnPropertyChanged("SCO_StreetNo");
				}
			}
		}
		
		public string SCO_ZipCode
		{
			get
			{
				return this._model.SCO_ZipCode;
			}
			set
			{
				if (this._model.SCO_ZipCode != value)
				{
					this._model.SCO_ZipCode = value;
					OnPropertyChanged("SCO_ZipCode");
				}
			}
		}
		
		public string SCO_City
		{
			get
			{
				return this._model.SCO_City;
			}
			set
			{
				if (this._model.SCO_City != value)
				{
					this._model.SCO_City = value;
					OnPropertyChanged("SCO_City");
				}
			}
		}
		
		public string SCO_State
		{
			get
			{
				return this._model.SCO_State;
			}
			set
			{
				if (this._model.SCO_State != value)
				{
					this._model.SCO_State = value;
					OnPropertyChanged("SCO_State");
				}
			}
		}
		
		public string SCO_Reference
		{
			get
			{
				return this._model.SCO_Reference;
			}
			set
			{
				if (this._model.SCO_Reference != value)
				{
					this._model.SCO_Reference = value;
					OnPropertyChanged("SCO_Reference");
				}
			}
		}
		
		public string SCO_Phone1
		{
			get
			{
				return this._model.SCO_Phone1;
			}
			set
			{
				if (this._model.SCO_Phone1 != value)
				{
					this._model.SCO_Phone1 = value;
					OnPropertyChanged("SCO_Phone1");
				}
			}
		}
		
		public string SCO_Phone2
		{
			get
			{
				return this._model.SCO_Phone2;
			}
			set
			{
				if (this._model.SCO_Phone2 != value)
				{
					this._model.SCO_Phone2 = value;
					OnPropertyChanged("SCO_Phone2");
				}
			}
		}
		
		public string SCO_FaxNo
		{
			get
			{
				return this._model.SCO_FaxNo;
			}
			set
			{
				if (this._model.SCO_FaxNo != value)
				{
					this._model.SCO_FaxNo = value;
					OnPropertyChanged("SCO_FaxNo");
				}
			}
		}
		
		public string SCO_EmailAddress
		{
			get
			{
				return this._model.SCO_EmailAddress;
			}
			set
			{
				if (this._model.SCO_EmailAddress != value)
				{
					this._model.SCO_EmailAddress = value;
					OnPropertyChanged("SCO_EmailAddress");
				}
			}
		}
		
		public string SCO_Username
		{
			get
			{
				return this._model.SCO_Username;
			}
			set
			{
				if (this._model.SCO_Username != value)
				{
					this._model.SCO_Username = value;
					OnPropertyChanged("SCO_Username");
				}
			}
		}
		
		public string SCO_Password
		{
			get
			{
				return this._model.SCO_Password;
			}
			set
			{
				if (this._model.SCO_Password != value)
				{
					this._model.SCO_Password = value;
					OnPropertyChanged("SCO_Password");
				}
			}
		}
		
		/// <summary>
		/// Backed by the base Active. Load fills it from model.IsActive rather than a SCO_-prefixed
		/// field.
		/// </summary>
		public Boolean SCO_Active
		{
			get
			{
				return this.Active;
			}
			set
			{
				if (this.Active != value)
				{
					this.Active = value;
					OnPropertyChanged("SCO_Active");
				}
			}
		}
		
		public  Boolean SCO_WithholdVAT
		{
			get
			{
				return this._model.SCO_WithholdVAT;
			}
			set
			{
				if (this._model.SCO_WithholdVAT != value)
				{
					this._model.SCO_WithholdVAT = value;
					OnPropertyChanged("SCO_WithholdVAT");
				}
			}
		}
		
		public string SCO_AccountNoBG
		{
			get
			{
				return this._model.SCO_AccountNoBG;
			}
			set
			{
				if (this._model.SCO_AccountNoBG != value)
				{
					this._model.SCO_AccountNoBG = value;
					OnPropertyChanged("SCO_AccountNoBG");
				}
			}
		}
		
		public string SCO_AccountNoPG
		{
			get
			{
				return this._model.SCO_AccountNoPG;
			}
			set
			{
				if (this._model.SCO_AccountNoPG != value)
				{
					this._model.SCO_AccountNoPG = value;
					OnPropertyChanged("SCO_AccountNoPG");
				}
			}
		}
		
		public string SCO_IBAN
		{
			get
			{
				return this._model.SCO_IBAN;
			}
			set
			{
				if (this._model.SCO_IBAN != value)
				{
					this._model.SCO_IBAN = value;
					OnPropertyChanged("SCO_IBAN");
				}
			}
		}
		
		public string SCO_BIC
		{
			get
			{
				return this._model.SCO_BIC;
			}
			set
			{
				if (this._model.SCO_BIC != value)
				{
					this._model.SCO_BIC = value;
					OnPropertyChanged("SCO_BIC");
				}
			}
		}
		
		public string SCO_VATAccountNo
		{
			get
			{
				return this._model.SCO_VATAccountNo;
			}
			set
			{
				if (this._model.SCO_VATAccountNo != value)
				{
					this._model.SCO_VATAccountNo = value;
					OnPropertyChanged("SCO_VATAccountNo");
				}
			}
		}
		
		public DateTime? SCO_StartingDate
		{
			get
			{
				return this._model.SCO_StartingDate;
			}
			set
			{
				if (this._model.SCO_StartingDate != value)
				{
					this._model.SCO_StartingDate = value;
					OnPropertyChanged("SCO_StartingDate");
				}
			}
		}
		

		/// <summary>
		/// Returns whatever _cache.GetSubcontractors yields for OFF_Id and ids. The parentIds
		/// argument is accepted but not passed on.
		/// </summary>
		public override List<ResultContainer> GetData(Int32 OFF_Id, List<Int32> parentIds, List<Int32> ids)
		{
			return _cache.GetSubcontractors(OFF_Id, ids);
		}

		/// <summary>
		/// Copies the model through the property setters in the listed order, so each value that
		/// differs from the current one raises its own notification. Id, Order, Code, Name and the
		/// active flag come from the model's general members Id, Order, Code, Name and IsActive.
		/// </summary>
		public override void Load(Quavozo.K2.Model.Cache.Subcontractor model)
		{
			// Assigned before any SCO_ property. A handler reacting to a later notification
			// therefore already sees the new OFF_Id, which every navigation property passes to its
			// lookup.
			OFF_Id = model.OFF_Id;
			SCO_Id = model.Id;
			SCO_COU_Id = model.SCO_COU_Id;
			SCO_IPC_Id = model.SCO_IPC_Id;
			SCO_RPA_Id = model.SCO_RPA_Id;
			SCO_RPS_Id = model.SCO_RPS_Id;
			SCO_SII_Id = model.SCO_SII_Id;
			SCO_FEG_Id = model.SCO_FEG_Id;
			SCO_CEG_Id = model.SCO_CEG_Id;
			SCO_IOS_Id = model.SCO_IOS_Id;
			SCO_CUS_Id = model.SCO_CUS_Id;
			SCO_CGR_Id = model.SCO_CGR_Id;
			SCO_WLG_Id = model.SCO_WLG_Id;
			SCO_REP_Id_SupplierBill = model.SCO_REP_Id_SupplierBill;
			SCO_SendsInvoice = model.SCO_SendsInvoice;
			SCO_NoFuelExtra = model.SCO_NoFuelExtra;
			SCO_NoCurrencyExtra = model.SCO_NoCurrencyExtra;
			SCO_CreateAutomaticCostPriceItems = model.SCO_CreateAutomaticCostPriceItems;
			SCO_DoNotSendExternalCredit = model.SCO_DoNotSendExternalCredit;
			SCO_Order = model.Order;
			SCO_Guid = model.SCO_Guid;
			SCO_Code = model.Code;
			SCO_LedgerNumber = model.SCO_LedgerNumber;
			SCO_Name = model.Name;
			SCO_ExternalUrl = model.SCO_ExternalUrl;
			SCO_Descr = model.SCO_Descr;
			SCO_OrganizationNumber = model.SCO_OrganizationNumber;
			SCO_VatNumber = model.SCO_VatNumber;
			SCO_TaxRegistrationEndDate = model.SCO_TaxRegistrationEndDate;
			SCO_BankAccountNumber = model.SCO_BankAccountNumber;
			SCO_AddrLine1 = model.SCO_AddrLine1;
			SCO_AddrLine2 = model.SCO_AddrLine2;
			SCO_AddrLine3 = model.SCO_AddrLine3;
			SCO_Company = model.SCO_Company;
			SCO_Street = model.SCO_Street;
			SCO_StreetNo = model.SCO_StreetNo;
			SCO_ZipCode = model.SCO_ZipCode;
			SCO_City = model.SCO_City;
			SCO_State = model.SCO_State;
			SCO_Reference = model.SCO_Reference;
			SCO_Phone1 = model.SCO_Phone1;
			SCO_Phone2 = model.SCO_Phone2;
			SCO_FaxNo = model.SCO_FaxNo;
			SCO_EmailAddress = model.SCO_EmailAddress;
			SCO_Username = model.SCO_Username;
			SCO_Password = model.SCO_Password;
			SCO_Active = model.IsActive;
			SCO_WithholdVAT = model.SCO_WithholdVAT;
			SCO_AccountNoBG = model.SCO_AccountNoBG;
			SCO_AccountNoPG = model.SCO_AccountNoPG;
			SCO_IBAN = model.SCO_IBAN;
			SCO_BIC = model.SCO_BIC;
			SCO_VATAccountNo = model.SCO_VATAccountNo;
			SCO_StartingDate = model.SCO_StartingDate;
		}

		public ConsignmentGroup ConsignmentGroup
		{
			get
			{
				// GetValueOrDefault(0) folds null into 0, so a missing id and 0 both return null
				// without a lookup. For SCO_CGR_Id 7 the guard passes and .Value reads 7 from an
				// id already known to be non-null.
				if (SCO_CGR_Id.GetValueOrDefault(0) != 0)
					return Cache.ConsignmentGroups.GetSingle(OFF_Id, SCO_CGR_Id.Value, true);
				return null;
			}
		}

		public Country Country
		{
			get
			{
				// There is no guard here. The lookup runs for any SCO_COU_Id and its result is
				// returned as is.
				return Cache.Countries.GetSingle(OFF_Id, SCO_COU_Id, true);
			}
		}

		public ResourcePricingSetting ResourcePriceSetting
		{
			get
			{
				// Only an id of exactly 0 returns null early, because for 0 both conditions hold.
				// For null, null == 0 is false, so execution falls through to the lookup below,
				// unlike ConsignmentGroup, which stops on null.
				if (SCO_RPS_Id == 0 && SCO_RPS_Id != null)
					return null;
				// Casting to object boxes the Nullable. A value such as 4 becomes a boxed Int32,
				// and null becomes a null reference, which Util.CheckForNullInteger then receives.
				return Cache.ResourcePricingSettings.GetSingle(OFF_Id, Util.CheckForNullInteger((object)SCO_RPS_Id), true);
			}
		}

		public List<SubcontractorDeliveryOption> DeliveryOptions
		{
			get
			{
				// Queried through Cache on every read with this item's OFF_Id and SCO_Id. The list
				// is not stored, so repeated reads repeat the lookup.
				return Cache.SubcontractorDeliveryOptions.GetAll(OFF_Id, SCO_Id);
			}
		}
	}


}
