/*
 * Holds one customer record as flat properties that mirror its row columns, plus child lists for
 * price list access, delivery options, references, opening hours and history. The constructor
 * fills defaults, so an unsaved customer has empty strings, zero ids and the real-customer,
 * order-allowed and active flags on. LoadAsSearchResult reads the few columns a search row
 * carries. Load first delegates to it, then reads every other column, clears the opening hours and
 * calls SetOriginalValues last. Opening hours are then appended one row at a time through
 * AddCustomerOpeningHours, so those calls must follow Load, because a later Load empties the list
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Inherits from ModelBase, which supplies OFF_Id; both loaders assign OFF_Id although this
    /// class does not declare it.
    /// </summary>
    public class Customer : ModelBase
    {
        /// <summary>
        /// Key read from the CUS_Id column by both loaders; a freshly constructed customer holds 0
        /// here until a load assigns it.
        /// </summary>
        public int CUS_Id { get; set; }
        /// <summary>
        /// The nullable reference ids from here through CUS_POT_Id, except the two non-nullable ids
        /// below, start at 0 rather than null after construction. Load fills them through
        /// Util.CheckForNullInteger, the same helper it uses for some non-nullable int fields, not
        /// through CheckForNullableInteger.
        /// </summary>
        public int? CUS_CUR_Id { get; set; }
        public int? CUS_BAN_Id { get; set; }
        public int? CUS_CUC_Id { get; set; }
        public int? CUS_CII_Id { get; set; }
        public int? CUS_ITS_Id { get; set; }
        public int? CUS_PLI_Id { get; set; }
        public int? CUS_IAG_Id { get; set; }
        public int? CUS_MEG_Id { get; set; }
        public int? CUS_ROG_Id { get; set; }
        public int? CUS_ARG_Id { get; set; }
        public int? CUS_CCP_Id { get; set; }
        public int? CUS_CSG_Id { get; set; }
        public int? CUS_EMP_Id { get; set; }
        public int? CUS_FEG_Id { get; set; }
        public int? CUS_CEG_Id { get; set; }
        /// <summary>
        /// Unlike the ids around it, this and CUS_COU_Id_Invoice are non-nullable, and Load casts
        /// them straight from the row, so a DBNull in either column makes Load throw
        /// InvalidCastException.
        /// </summary>
        public int CUS_COU_Id_Visit { get; set; }
        public int CUS_COU_Id_Invoice { get; set; }
        public int? CUS_IPC_Id { get; set; }
        public int? CUS_PTL_Id { get; set; }
        public int? CUS_IIR_Id { get; set; }
        public int? CUS_TAX_Id { get; set; }
        public int? CUS_HUB_Id { get; set; }
        public int? CUS_IOS_Id { get; set; }
        public int? CUS_INT_Id { get; set; }
        public int? CUS_ICS_Id { get; set; }
        public int? CUS_SUP_Id { get; set; }
        public int? CUS_ICC_Id { get; set; }
        public int? CUS_CUS_Id_MainCustomer { get; set; }
        public int? CUS_WCA_Id { get; set; }
        public int? CUS_WSS_Id { get; set; }
        public int? CUS_PRR_Id_Price { get; set; }
        public int? CUS_PIE_Id_FreightBill { get; set; }
        public int? CUS_PIE_Id_PackageId { get; set; }
        public int? CUS_REG_Id { get; set; }
        public int? CUS_PCA_Id_FreightBill { get; set; }
        public int? CUS_PCA_Id_PackageId { get; set; }
        public int? CUS_OCT_Id_Inscan { get; set; }
        public int? CUS_STG_Id { get; set; }
        public int? CUS_POT_Id { get; set; }
        /// <summary>
        /// Non-nullable flags are read with a direct (bool) cast, so each of their columns must
        /// hold a value; of these, only CUS_RealCustomer and CUS_OrderAllowed default to true on
        /// construction and the rest default to false.
        /// </summary>
        public bool CUS_RealCustomer { get; set; }
        public bool CUS_NoOffTime { get; set; }
        public bool CUS_InternetCustomer { get; set; }
        public bool CUS_ShowPricelistInet { get; set; }
        public bool CUS_ShowMissingPackageInet { get; set; }
        public bool CUS_OrderAllowed { get; set; }
        public bool CUS_NoFuelExtra { get; set; }
        public bool CUS_NoCurrencyExtra { get; set; }
        public bool CUS_DailyMailConfirmation { get; set; }
        public bool CUS_DailyFaxConfirmation { get; set; }
        public bool CUS_InternetPriceWithTax { get; set; }
        public bool CUS_SendersReference { get; set; }
        public bool CUS_ReceiversReference { get; set; }
        public bool CUS_InvoiceAttachment { get; set; }
        public bool CUS_Person { get; set; }
        /// <summary>
        /// Nullable flags such as this one go through Util.CheckForNullableBool in Load and stay
        /// null after construction, so code reading them has to handle three states.
        /// </summary>
        public bool? CUS_MarketingOptIn { get; set; }
        public bool CUS_FreightBillNumberMandatory { get; set; }
        public bool CUS_ReferenceMandatory { get; set; }
        public bool CUS_ProjectMandatory { get; set; }
        public bool CUS_ProjectNumberMandatory { get; set; }
        public bool CUS_AccountingProjectMandatory { get; set; }
        public bool CUS_ConstructionCompany { get; set; }
        public bool CUS_PodNameAlwaysOptional { get; set; }
        public bool CUS_PodSignatureAlwaysOptional { get; set; }
        public bool CUS_PodRemarkAlwaysOptional { get; set; }
        public bool CUS_InternalCustomer { get; set; }
        public bool? CUS_ValidOrder { get; set; }
        public bool? CUS_ReadyForInvoicing { get; set; }
        public bool? CUS_NotToBeInvoiced { get; set; }
        public bool? CUS_IncludeInStatistics { get; set; }
        public bool? CUS_HideUntilScanned { get; set; }
        public bool? CUS_ValidateInternetOrders { get; set; }
        public bool CUS_NoInterest { get; set; }
        public bool CUS_MainCustomer { get; set; }
        public bool? CUS_SendInternetOrderConfirmation { get; set; }
        public bool? CUS_ResetOrderDateOnFirstScan { get; set; }
        public bool? CUS_ConsolidateOnInscan { get; set; }
        public bool? CUS_DoNotExpectPod { get; set; }
        public bool CUS_ExcludeFromTimeFailure { get; set; }
        public bool CUS_AutomaticCollectionPickupInternet { get; set; }
        public bool? CUS_NoTerminalEDI { get; set; }
        public bool? CUS_ForceDelayReasonOnDelay { get; set; }
        public bool? CUS_ForceDamageOnDelay { get; set; }
        /// <summary>
        /// Credit limit and lowest unit price are not set by the constructor, so they stay null
        /// until Load reads them through CheckForNullableDecimal.
        /// </summary>
        public decimal? CUS_CreditLimit { get; set; }
        public decimal? CUS_LowestUnitPrice { get; set; }
        /// <summary>
        /// The constructor sets this to 0, and Load reads it through CheckForNullableInteger; the
        /// two cleanup day counts below are set explicitly to null by the constructor instead.
        /// </summary>
        public int? CUS_AddressHistoryDays { get; set; }
        public int? CUS_ExtraDispatchCleanupDays { get; set; }
        public int? CUS_ExtraDispatchCleanupDaysWithoutPod { get; set; }
        /// <summary>
        /// Both colour values are nullable, yet the constructor sets them to 0 and Load reads them
        /// with CheckForNullInteger, the helper the reference ids use.
        /// </summary>
        public int? CUS_ForeColor { get; set; }
        public int? CUS_BackColor { get; set; }
        /// <summary>
        /// Non-nullable and cast directly in Load, so its column must not be DBNull.
        /// </summary>
        public int CUS_DailyConfirmationInterval { get; set; }
        /// <summary>
        /// Every string property from here down to CUS_CustomerProjectRegexpValidation starts as
        /// string.Empty, so a new customer never exposes a null string through them.
        /// </summary>
        public string CUS_VATNumber { get; set; }
        public string CUS_OVTNumber { get; set; }
        public string CUS_CustomerNumber { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public string CUS_OrgNo { get; set; }
        public string CUS_Phone1 { get; set; }
        public string CUS_Phone2 { get; set; }
        public string CUS_FaxNo { get; set; }
        public string CUS_EmailAddress { get; set; }
        public string CUS_Password { get; set; }
        public string CUS_InternetUrl { get; set; }
        public string CUS_Info { get; set; }
        public string CUS_DispatchInfo { get; set; }
        public string CUS_DriverInfo { get; set; }
        public string CUS_InternalComment { get; set; }
        public string CUS_BankAccountNo { get; set; }
        public string CUS_IBAN { get; set; }
        public string CUS_BIC { get; set; }
        public string CUS_EdiCode { get; set; }
        public string CUS_AddrLine1Visit { get; set; }
        public string CUS_AddrLine2Visit { get; set; }
        public string CUS_AddrLine3Visit { get; set; }
        public string CUS_CompanyVisit { get; set; }
        public string CUS_StreetVisit { get; set; }
        public string CUS_StreetNoVisit { get; set; }
        public string CUS_ZipCodeVisit { get; set; }
        public string CUS_CityVisit { get; set; }
        public string CUS_StateVisit { get; set; }
        public string CUS_EntreCode { get; set; }
        public string CUS_InvRef { get; set; }
        public string CUS_AddrLine1Inv { get; set; }
        public string CUS_AddrLine2Inv { get; set; }
        public string CUS_AddrLine3Inv { get; set; }
        public string CUS_CompanyInv { get; set; }
        public string CUS_StreetInv { get; set; }
        public string CUS_StreetNoInv { get; set; }
        public string CUS_ZipCodeInv { get; set; }
        public string CUS_CityInv { get; set; }
        public string CUS_StateInv { get; set; }
        public string CUS_EmailAddressInv { get; set; }
        public string CUS_CustomerProjectRegexpValidation { get; set; }
        /// <summary>
        /// Both timestamps stay null after construction and are read through CheckForNullableDate.
        /// </summary>
        public DateTime? CUS_ExternalUpdateLogTime { get; set; }
        public DateTime? CUS_DailyConfirmationSentTime { get; set; }
        /// <summary>
        /// These three ids are non-nullable ints, yet Load reads them with CheckForNullInteger
        /// rather than with the direct cast used for CUS_COU_Id_Visit.
        /// </summary>
        public int CUS_IMG_Id_Internet { get; set; }
        public int CUS_IMG_Id_TT_Background { get; set; }
        public int CUS_QUS_Id { get; set; }
        /// <summary>
        /// Defaults to true on construction; Load gets its value only through LoadAsSearchResult,
        /// which is the single place that reads the CUS_Active column.
        /// </summary>
        public bool CUS_Active { get; set; }
        /// <summary>
        /// Coordinates are left null by the constructor and are read through
        /// CheckForNullableDecimal at the end of Load.
        /// </summary>
        public decimal? CUS_Longitude { get; set; }
        public decimal? CUS_Latitude { get; set; }
        /// <summary>
        /// Both lists are created in the constructor but have public setters, so callers can
        /// replace them or set them to null; neither loader touches them.
        /// </summary>
        public List<CustomerPriceListAccess> CustomerPriceListAccesses { get; set; }
        public List<CustomerDeliveryOption> CustomerDeliveryOptions { get; set; }
        /// <summary>
        /// Backing field initialised at its declaration; the property exposes it only through a
        /// getter, so callers can add or remove items but cannot replace the list, and no method
        /// here fills or clears it.
        /// </summary>
        private List<CustomerReference> _customerReferences = new List<CustomerReference>();
        public List<CustomerReference> CustomerReferences
        {
            get { return _customerReferences; }
        }
        /// <summary>
        /// Opening hours list: the only child list that Load clears, and the one
        /// AddCustomerOpeningHours appends to.
        /// </summary>
        private List<CustomerOpeningHours> _cohModels = new List<CustomerOpeningHours>();
        public List<CustomerOpeningHours> CustomerOpeningHours
        {
            get { return _cohModels; }
        }
        /// <summary>
        /// History list, exposed through a getter only and, like the references, neither filled nor
        /// cleared by any method here.
        /// </summary>
        private List<CustomerHistory> _cuhModels = new List<CustomerHistory>();
        public List<CustomerHistory> CustomerHistory
        {
            get { return _cuhModels; }
        }

        /// <summary>
        /// The explicit zeros on the nullable ids mean HasValue is true right after construction.
        /// Properties not assigned here, such as the credit limit, coordinates, nullable flags and
        /// dates, stay null, and plain bools stay false.
        /// </summary>
        public Customer()
        {
            CUS_VATNumber = string.Empty;
            CUS_OVTNumber = string.Empty;
            CUS_CustomerNumber = string.Empty;
            CUS_CustomerCode = string.Empty;
            CUS_Name = string.Empty;
            CUS_OrgNo = string.Empty;
            CUS_Phone1 = string.Empty;
            CUS_Phone2 = string.Empty;
            CUS_FaxNo = string.Empty;
            CUS_EmailAddress = string.Empty;
            CUS_Password = string.Empty;
            CUS_InternetUrl = string.Empty;
            CUS_Info = string.Empty;
            CUS_DispatchInfo = string.Empty;
            CUS_DriverInfo = string.Empty;
            CUS_InternalComment = string.Empty;
            CUS_BankAccountNo = string.Empty;
            CUS_IBAN = string.Empty;
            CUS_BIC = string.Empty;
            CUS_EdiCode = string.Empty;
            CUS_AddrLine1Visit = string.Empty;
            CUS_AddrLine2Visit = string.Empty;
            CUS_AddrLine3Visit = string.Empty;
            CUS_CompanyVisit = string.Empty;
            CUS_StreetVisit = string.Empty;
            CUS_StreetNoVisit = string.Empty;
            CUS_ZipCodeVisit = string.Empty;
            CUS_CityVisit = string.Empty;
            CUS_StateVisit = string.Empty;
            CUS_EntreCode = string.Empty;
            CUS_InvRef = string.Empty;
            CUS_AddrLine1Inv = string.Empty;
            CUS_AddrLine2Inv = string.Empty;
            CUS_AddrLine3Inv = string.Empty;
            CUS_CompanyInv = string.Empty;
            CUS_StreetInv = string.Empty;
            CUS_StreetNoInv = string.Empty;
            CUS_ZipCodeInv = string.Empty;
            CUS_CityInv = string.Empty;
            CUS_StateInv = string.Empty;
            CUS_EmailAddressInv = string.Empty;
            CUS_CustomerProjectRegexpValidation = string.Empty;
            CUS_CUR_Id = 0;
            CUS_BAN_Id = 0;
            CUS_CUC_Id = 0;
            CUS_CII_Id = 0;
            CUS_ITS_Id = 0;
            CUS_PLI_Id = 0;
            CUS_IAG_Id = 0;
            CUS_MEG_Id = 0;
            CUS_ROG_Id = 0;
            CUS_ARG_Id = 0;
            CUS_CCP_Id = 0;
            CUS_CSG_Id = 0;
            CUS_EMP_Id = 0;
            CUS_FEG_Id = 0;
            CUS_CEG_Id = 0;
            CUS_IPC_Id = 0;
            CUS_PTL_Id = 0;
            CUS_IIR_Id = 0;
            CUS_TAX_Id = 0;
            CUS_HUB_Id = 0;
            CUS_IOS_Id = 0;
            CUS_INT_Id = 0;
            CUS_ICS_Id = 0;
            CUS_SUP_Id = 0;
            CUS_ICC_Id = 0;
            CUS_CUS_Id_MainCustomer = 0;
            CUS_WCA_Id = 0;
            CUS_WSS_Id = 0;
            CUS_PRR_Id_Price = 0;
            CUS_PIE_Id_FreightBill = 0;
            CUS_PIE_Id_PackageId = 0;
            CUS_REG_Id = 0;
            CUS_PCA_Id_FreightBill = 0;
            CUS_PCA_Id_PackageId = 0;
            CUS_OCT_Id_Inscan = 0;
            CUS_STG_Id = 0;
            CUS_POT_Id = 0;
            CUS_IMG_Id_Internet = 0;
            CUS_IMG_Id_TT_Background = 0;
            CUS_QUS_Id = 0;
            CUS_AddressHistoryDays = 0;
            CUS_ForeColor = 0;
            CUS_BackColor = 0;
            CUS_DailyConfirmationInterval = 0;
            // Together with CUS_Active, these are the only flags that start as true.
            CUS_RealCustomer = true;
            CUS_OrderAllowed = true;
            // Explicitly null, unlike CUS_AddressHistoryDays, which is set to 0 above.
            CUS_ExtraDispatchCleanupDays = null;
            CUS_ExtraDispatchCleanupDaysWithoutPod = null;
            CUS_Active = true;
            CustomerPriceListAccesses = new List<CustomerPriceListAccess>();
            CustomerDeliveryOptions = new List<CustomerDeliveryOption>();
        }

        /// <summary>
        /// Fills only the key, code, name, visit street, org number and three flags. OFF_Id and
        /// CUS_Id use direct int casts and throw on DBNull. The strings use ToString, so a DBNull
        /// column yields an empty string, while the flags use bool casts that throw on DBNull. A
        /// column missing from the row's table throws ArgumentException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CUS_Id = (int)dr["CUS_Id"];
            CUS_CustomerCode = dr["CUS_CustomerCode"].ToString();
            CUS_Name = dr["CUS_Name"].ToString();
            CUS_StreetVisit = dr["CUS_StreetVisit"].ToString();
            CUS_OrgNo = dr["CUS_OrgNo"].ToString();
            CUS_OrderAllowed = (bool)dr["CUS_OrderAllowed"];
            CUS_RealCustomer = (bool)dr["CUS_RealCustomer"];
            CUS_Active = (bool)dr["CUS_Active"];
        }

        /// <summary>
        /// Full load from a row that must carry every column read here as well as those read by
        /// LoadAsSearchResult, which it calls first. Fields set by both methods end up with the
        /// values read afterwards. A missing column or a DBNull in a cast column stops the load
        /// partway, leaving the object partly updated and SetOriginalValues not called.
        /// </summary>
        public void Load(DataRow dr)
        {
            // Runs first so that CUS_Active, which no later line reads, still gets its value from
            // the row.
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            CUS_Id = (int)dr["CUS_Id"];
            CUS_CUR_Id = Util.CheckForNullInteger(dr["CUS_CUR_Id"]);
            CUS_BAN_Id = Util.CheckForNullInteger(dr["CUS_BAN_Id"]);
            CUS_CUC_Id = Util.CheckForNullInteger(dr["CUS_CUC_Id"]);
            CUS_CII_Id = Util.CheckForNullInteger(dr["CUS_CII_Id"]);
            CUS_ITS_Id = Util.CheckForNullInteger(dr["CUS_ITS_Id"]);
            CUS_PLI_Id = Util.CheckForNullInteger(dr["CUS_PLI_Id"]);
            CUS_IAG_Id = Util.CheckForNullInteger(dr["CUS_IAG_Id"]);
            CUS_MEG_Id = Util.CheckForNullInteger(dr["CUS_MEG_Id"]);
            CUS_ROG_Id = Util.CheckForNullInteger(dr["CUS_ROG_Id"]);
            CUS_ARG_Id = Util.CheckForNullInteger(dr["CUS_ARG_Id"]);
            CUS_CCP_Id = Util.CheckForNullInteger(dr["CUS_CCP_Id"]);
            CUS_CSG_Id = Util.CheckForNullInteger(dr["CUS_CSG_Id"]);
            CUS_EMP_Id = Util.CheckForNullInteger(dr["CUS_EMP_Id"]);
            CUS_FEG_Id = Util.CheckForNullInteger(dr["CUS_FEG_Id"]);
            CUS_CEG_Id = Util.CheckForNullInteger(dr["CUS_CEG_Id"]);
            CUS_COU_Id_Visit = (int)dr["CUS_COU_Id_Visit"];
            CUS_COU_Id_Invoice = (int)dr["CUS_COU_Id_Invoice"];
            CUS_IPC_Id = Util.CheckForNullInteger(dr["CUS_IPC_Id"]);
            CUS_PTL_Id = Util.CheckForNullInteger(dr["CUS_PTL_Id"]);
            CUS_IIR_Id = Util.CheckForNullInteger(dr["CUS_IIR_Id"]);
            CUS_TAX_Id = Util.CheckForNullInteger(dr["CUS_TAX_Id"]);
            CUS_HUB_Id = Util.CheckForNullInteger(dr["CUS_HUB_Id"]);
            CUS_IOS_Id = Util.CheckForNullInteger(dr["CUS_IOS_Id"]);
            CUS_INT_Id = Util.CheckForNullInteger(dr["CUS_INT_Id"]);
            CUS_ICS_Id = Util.CheckForNullInteger(dr["CUS_ICS_Id"]);
            CUS_SUP_Id = Util.CheckForNullInteger(dr["CUS_SUP_Id"]);
            CUS_ICC_Id = Util.CheckForNullInteger(dr["CUS_ICC_Id"]);
            CUS_CUS_Id_MainCustomer = Util.CheckForNullInteger(dr["CUS_CUS_Id_MainCustomer"]);
            CUS_WCA_Id = Util.CheckForNullInteger(dr["CUS_WCA_Id"]);
            CUS_WSS_Id = Util.CheckForNullInteger(dr["CUS_WSS_Id"]);
            CUS_PRR_Id_Price = Util.CheckForNullInteger(dr["CUS_PRR_Id_Price"]);
            CUS_PIE_Id_FreightBill = Util.CheckForNullInteger(dr["CUS_PIE_Id_FreightBill"]);
            CUS_PIE_Id_PackageId = Util.CheckForNullInteger(dr["CUS_PIE_Id_PackageId"]);
            CUS_REG_Id = Util.CheckForNullInteger(dr["CUS_REG_Id"]);
            CUS_PCA_Id_FreightBill = Util.CheckForNullInteger(dr["CUS_PCA_Id_FreightBill"]);
            CUS_PCA_Id_PackageId = Util.CheckForNullInteger(dr["CUS_PCA_Id_PackageId"]);
            CUS_OCT_Id_Inscan = Util.CheckForNullInteger(dr["CUS_OCT_Id_Inscan"]);
            CUS_STG_Id = Util.CheckForNullInteger(dr["CUS_STG_Id"]);
            CUS_POT_Id = Util.CheckForNullInteger(dr["CUS_POT_Id"]);
            // The same CheckForNullInteger helper used for the nullable ids also feeds these
            // non-nullable fields, where a direct (int) cast like the one for CUS_COU_Id_Visit
            // would throw on DBNull.
            CUS_IMG_Id_Internet = Util.CheckForNullInteger(dr["CUS_IMG_Id_Internet"]);
            CUS_IMG_Id_TT_Background = Util.CheckForNullInteger(dr["CUS_IMG_Id_TT_Background"]);
            CUS_QUS_Id = Util.CheckForNullInteger(dr["CUS_QUS_Id"]);
            CUS_RealCustomer = (bool)dr["CUS_RealCustomer"];
            CUS_NoOffTime = (bool)dr["CUS_NoOffTime"];
            CUS_InternetCustomer = (bool)dr["CUS_InternetCustomer"];
            CUS_ShowPricelistInet = (bool)dr["CUS_ShowPricelistInet"];
            CUS_ShowMissingPackageInet = (bool)dr["CUS_ShowMissingPackageInet"];
            CUS_OrderAllowed = (bool)dr["CUS_OrderAllowed"];
            CUS_NoFuelExtra = (bool)dr["CUS_NoFuelExtra"];
            CUS_NoCurrencyExtra = (bool)dr["CUS_NoCurrencyExtra"];
            CUS_DailyMailConfirmation = (bool)dr["CUS_DailyMailConfirmation"];
            CUS_DailyFaxConfirmation = (bool)dr["CUS_DailyFaxConfirmation"];
            CUS_InternetPriceWithTax = (bool)dr["CUS_InternetPriceWithTax"];
            CUS_SendersReference = (bool)dr["CUS_SendersReference"];
            CUS_ReceiversReference = (bool)dr["CUS_ReceiversReference"];
            CUS_InvoiceAttachment = (bool)dr["CUS_InvoiceAttachment"];
            CUS_Person = (bool)dr["CUS_Person"];
            // First of the nullable flags; every bool? property goes through CheckForNullableBool
            // and every plain bool through a (bool) cast.
            CUS_MarketingOptIn = Util.CheckForNullableBool(dr["CUS_MarketingOptIn"]);
            CUS_FreightBillNumberMandatory = (bool)dr["CUS_FreightBillNumberMandatory"];
            CUS_ReferenceMandatory = (bool)dr["CUS_ReferenceMandatory"];
            CUS_ProjectMandatory = (bool)dr["CUS_ProjectMandatory"];
            CUS_ProjectNumberMandatory = (bool)dr["CUS_ProjectNumberMandatory"];
            CUS_AccountingProjectMandatory = (bool)dr["CUS_AccountingProjectMandatory"];
            CUS_ConstructionCompany = (bool)dr["CUS_ConstructionCompany"];
            CUS_PodNameAlwaysOptional = (bool)dr["CUS_PodNameAlwaysOptional"];
            CUS_PodSignatureAlwaysOptional = (bool)dr["CUS_PodSignatureAlwaysOptional"];
            CUS_PodRemarkAlwaysOptional = (bool)dr["CUS_PodRemarkAlwaysOptional"];
            CUS_InternalCustomer = (bool)dr["CUS_InternalCustomer"];
            CUS_ValidOrder = Util.CheckForNullableBool(dr["CUS_ValidOrder"]);
            CUS_ReadyForInvoicing = Util.CheckForNullableBool(dr["CUS_ReadyForInvoicing"]);
            CUS_NotToBeInvoiced = Util.CheckForNullableBool(dr["CUS_NotToBeInvoiced"]);
            CUS_IncludeInStatistics = Util.CheckForNullableBool(dr["CUS_IncludeInStatistics"]);
            CUS_HideUntilScanned = Util.CheckForNullableBool(dr["CUS_HideUntilScanned"]);
            CUS_ValidateInternetOrders = Util.CheckForNullableBool(dr["CUS_ValidateInternetOrders"]);
            CUS_NoInterest = (bool)dr["CUS_NoInterest"];
            CUS_MainCustomer = (bool)dr["CUS_MainCustomer"];
            CUS_SendInternetOrderConfirmation = Util.CheckForNullableBool(dr["CUS_SendInternetOrderConfirmation"]);
            CUS_ResetOrderDateOnFirstScan = Util.CheckForNullableBool(dr["CUS_ResetOrderDateOnFirstScan"]);
            CUS_ConsolidateOnInscan = Util.CheckForNullableBool(dr["CUS_ConsolidateOnInscan"]);
            CUS_DoNotExpectPod = Util.CheckForNullableBool(dr["CUS_DoNotExpectPod"]);
            CUS_ExcludeFromTimeFailure = (bool)dr["CUS_ExcludeFromTimeFailure"];
            CUS_AutomaticCollectionPickupInternet = (bool)dr["CUS_AutomaticCollectionPickupInternet"];
            CUS_NoTerminalEDI = Util.CheckForNullableBool(dr["CUS_NoTerminalEDI"]);
            CUS_ForceDelayReasonOnDelay = Util.CheckForNullableBool(dr["CUS_ForceDelayReasonOnDelay"]);
            CUS_ForceDamageOnDelay = Util.CheckForNullableBool(dr["CUS_ForceDamageOnDelay"]);
            CUS_CreditLimit = Util.CheckForNullableDecimal(dr["CUS_CreditLimit"]);
            CUS_LowestUnitPrice = Util.CheckForNullableDecimal(dr["CUS_LowestUnitPrice"]);
            // The three day counts use CheckForNullableInteger rather than the CheckForNullInteger
            // helper used for the ids and colours.
            CUS_AddressHistoryDays = Util.CheckForNullableInteger(dr["CUS_AddressHistoryDays"]);
            CUS_ExtraDispatchCleanupDays = Util.CheckForNullableInteger(dr["CUS_ExtraDispatchCleanupDays"]);
            CUS_ExtraDispatchCleanupDaysWithoutPod = Util.CheckForNullableInteger(dr["CUS_ExtraDispatchCleanupDaysWithoutPod"]);
            CUS_ForeColor = Util.CheckForNullInteger(dr["CUS_ForeColor"]);
            CUS_BackColor = Util.CheckForNullInteger(dr["CUS_BackColor"]);
            CUS_DailyConfirmationInterval = (int)dr["CUS_DailyConfirmationInterval"];
            // From here the strings are cast rather than converted with ToString, so each column
            // must hold a non-null string. This includes CUS_CustomerCode, CUS_Name,
            // CUS_StreetVisit and CUS_OrgNo, which LoadAsSearchResult already read and which are
            // read again here with the stricter cast.
            CUS_VATNumber = (string)dr["CUS_VATNumber"];
            CUS_OVTNumber = (string)dr["CUS_OVTNumber"];
            CUS_CustomerNumber = (string)dr["CUS_CustomerNumber"];
            CUS_CustomerCode = (string)dr["CUS_CustomerCode"];
            CUS_Name = (string)dr["CUS_Name"];
            CUS_OrgNo = (string)dr["CUS_OrgNo"];
            CUS_Phone1 = (string)dr["CUS_Phone1"];
            CUS_Phone2 = (string)dr["CUS_Phone2"];
            CUS_FaxNo = (string)dr["CUS_FaxNo"];
            CUS_EmailAddress = (string)dr["CUS_EmailAddress"];
            CUS_Password = (string)dr["CUS_Password"];
            CUS_InternetUrl = (string)dr["CUS_InternetUrl"];
            CUS_Info = (string)dr["CUS_Info"];
            CUS_DispatchInfo = (string)dr["CUS_DispatchInfo"];
            CUS_DriverInfo = (string)dr["CUS_DriverInfo"];
            CUS_InternalComment = (string)dr["CUS_InternalComment"];
            CUS_BankAccountNo = (string)dr["CUS_BankAccountNo"];
            CUS_IBAN = (string)dr["CUS_IBAN"];
            CUS_BIC = (string)dr["CUS_BIC"];
            CUS_EdiCode = (string)dr["CUS_EdiCode"];
            CUS_AddrLine1Visit = (string)dr["CUS_AddrLine1Visit"];
            CUS_AddrLine2Visit = (string)dr["CUS_AddrLine2Visit"];
            CUS_AddrLine3Visit = (string)dr["CUS_AddrLine3Visit"];
            CUS_CompanyVisit = (string)dr["CUS_CompanyVisit"];
            CUS_StreetVisit = (string)dr["CUS_StreetVisit"];
            CUS_StreetNoVisit = (string)dr["CUS_StreetNoVisit"];
            CUS_ZipCodeVisit = (string)dr["CUS_ZipCodeVisit"];
            CUS_CityVisit = (string)dr["CUS_CityVisit"];
            CUS_StateVisit = (string)dr["CUS_StateVisit"];
            CUS_EntreCode = (string)dr["CUS_EntreCode"];
            CUS_InvRef = (string)dr["CUS_InvRef"];
            CUS_AddrLine1Inv = (string)dr["CUS_AddrLine1Inv"];
            CUS_AddrLine2Inv = (string)dr["CUS_AddrLine2Inv"];
            CUS_AddrLine3Inv = (string)dr["CUS_AddrLine3Inv"];
            CUS_CompanyInv = (string)dr["CUS_CompanyInv"];
            CUS_StreetInv = (string)dr["CUS_StreetInv"];
            CUS_StreetNoInv = (string)dr["CUS_StreetNoInv"];
            CUS_ZipCodeInv = (string)dr["CUS_ZipCodeInv"];
            CUS_CityInv = (string)dr["CUS_CityInv"];
            CUS_StateInv = (string)dr["CUS_StateInv"];
            CUS_EmailAddressInv = (string)dr["CUS_EmailAddressInv"];
            CUS_CustomerProjectRegexpValidation = (string)dr["CUS_CustomerProjectRegexpValidation"];
            // Dates and coordinates are the last columns read, and they go through the nullable
            // helpers rather than casts.
            CUS_ExternalUpdateLogTime = Util.CheckForNullableDate(dr["CUS_ExternalUpdateLogTime"]);
            CUS_DailyConfirmationSentTime = Util.CheckForNullableDate(dr["CUS_DailyConfirmationSentTime"]);
            CUS_Latitude = Util.CheckForNullableDecimal(dr["CUS_Latitude"]);
            CUS_Longitude = Util.CheckForNullableDecimal(dr["CUS_Longitude"]);

            // Drops opening hours left from an earlier load so they are not mixed with this row's
            // customer. Callers add the new ones through AddCustomerOpeningHours after Load
            // returns; references, history and the settable lists stay as they were.
            _cohModels.Clear();

            // Called last, after every field is assigned and the list is cleared, so whatever it
            // records matches the loaded row; if an exception is thrown earlier in Load, this line
            // is never reached.
            this.SetOriginalValues<Customer>();
        }

        /// <summary>
        /// Builds one opening-hours model from a row and appends it without checking for
        /// duplicates, so calling it twice with the same row stores two entries, and a later Load
        /// discards them all.
        /// </summary>
        public void AddCustomerOpeningHours(DataRow dr)
        {
            CustomerOpeningHours model = new CustomerOpeningHours();
            model.Load(dr);
            _cohModels.Add(model);
        }
    }
}
