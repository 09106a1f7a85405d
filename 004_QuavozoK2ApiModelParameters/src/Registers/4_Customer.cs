/*
 * Request parameter classes for customer operations and for three record kinds under customers:
 * projects, project numbers and references. Most classes carry OFF_Id plus a record key or a
 * lookup value. The Save classes wrap a whole model object and the two Fill classes wrap a DataSet
 * instead. A long run of single-string classes carries a name or code for looking up related
 * records by text. No class holds logic, so callers must set every field the receiving operation
 * relies on.
 */
using System;
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    /// <summary>
    /// The classes up to CustomerChangeOrderAlphaParameter follow the register shape used for
    /// containers and countries, keyed by CUS_Id; an unset key arrives as 0.
    /// </summary>
    public class CustomerGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class CustomerSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }
    public class CustomerSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public Boolean CUS_Active { get; set; }
    }

    public class CustomerCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }

    public class CustomerDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }

    public class CustomerChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class CustomerChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    /// <summary>
    /// Pairs the candidate code string with CUS_Id; an unset CUS_Id arrives as 0 and an unset code
    /// as null.
    /// </summary>
    public class CustomerCheckCustomerCodeInUseParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public String CUS_CustomerCode { get; set; }
    }

    /// <summary>
    /// CUS_CustomerNumber is a String, not a number, so no numeric format is imposed here.
    /// </summary>
    public class CustomerCheckCustomerNumberParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public String CUS_CustomerNumber { get; set; }
    }

    /// <summary>
    /// Widest search shape in the file: besides OFF_Id and activeOnly it takes a searchMode and
    /// searchKey as free Strings plus two Int32 filters, id and REG_Id, each 0 when unset. Because
    /// searchMode is unconstrained text, the values it accepts are decided by the receiving code.
    /// </summary>
    public class CustomerSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public String searchMode { get; set; }
        public String searchKey { get; set; }
        public Boolean activeOnly { get; set; }
        public Int32 id { get; set; }
        public Int32 REG_Id { get; set; }
    }

    /// <summary>
    /// Unlike the other classes, the two Fill classes carry no OFF_Id; their whole input is the
    /// DataSet, which is null unless assigned.
    /// </summary>
    public class CustomerFillModelListParameter
    {
        public DataSet ds { get; set; }
    }

    public class CustomerFillModelsParameter
    {
        public DataSet ds { get; set; }
    }

    /// <summary>
    /// Identifies the customer by the customerCode String rather than by CUS_Id.
    /// </summary>
    public class CustomerGetSingleForImportUpdateParameter
    {
        public Int32 OFF_Id { get; set; }
        public String customerCode { get; set; }
    }
    public class CustomerGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }
    public class CustomerSaveParameter
    {
        /// <summary>
        /// Wraps the whole Quavozo.K2.Model.Customer, null unless assigned, with no separate
        /// OFF_Id.
        /// </summary>
        public Quavozo.K2.Model.Customer mod { get; set; }
    }
    /// <summary>
    /// CUS_ExternalUpdateLogTime is a non-nullable DateTime, so leaving it unset sends
    /// default(DateTime) rather than null.
    /// </summary>
    public class CustomerLogExternalUpdateParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
        public DateTime CUS_ExternalUpdateLogTime { get; set; }
    }
    public class CustomerGetNextFreeCustomerNumberParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }

    /// <summary>
    /// From here down to CustomerGetInvoiceExportSettingParameter, each class pairs OFF_Id with a
    /// single String holding a name, code or other text value of a related record. The classes
    /// differ only in that field's name, and the Get and GetOrCreate ones have the same shape.
    /// </summary>
    public class CustomerGetCurrencyParameter
    {
        public Int32 OFF_Id { get; set; }
        public String CUR_Name { get; set; }
    }
    public class CustomerGetOrCreateBankParameter
    {
        public Int32 OFF_Id { get; set; }
        public String BAN_Name { get; set; }
    }
    public class CustomerGetOrCreateCustomerCategoryParameter
    {
        public Int32 OFF_Id { get; set; }
        public String CUC_Name { get; set; }
    }
    public class CustomerGetOrCreateInvoiceIntervalParameter
    {
        public Int32 OFF_Id { get; set; }
        public String CII_Name { get; set; }
    }
    public class CustomerGetInvoiceTemplateSchemeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String ITS_Name { get; set; }
    }
    public class CustomerGetPriceListParameter
    {
        public Int32 OFF_Id { get; set; }
        public String PLI_Name { get; set; }
    }
    /// <summary>
    /// IAF_Fee, like IPC_Days, IIR_Interest and TAX_TaxRate further down, is typed String, so a
    /// numeric value travels as text and its format is not checked here.
    /// </summary>
    public class CustomerGetOrCreateInvoiceFeeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String IAF_Fee { get; set; }
    }
    public class CustomerGetMessageGroupParameter
    {
        public Int32 OFF_Id { get; set; }
        public String MEG_Name { get; set; }
    }
    public class CustomerGetRouteGroupParameter
    {
        public Int32 OFF_Id { get; set; }
        public String ROG_Name { get; set; }
    }
    public class CustomerGetWebStyleSheetParameter
    {
        public Int32 OFF_Id { get; set; }
        public String WSS_Name { get; set; }
    }
    public class CustomerGetRegionParameter
    {
        public Int32 OFF_Id { get; set; }
        public String REG_Name { get; set; }
    }
    public class CustomerGetPriceRoundingTypeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String PRR_Name { get; set; }
    }
    public class CustomerGetAccountsReceivableGroupParameter
    {
        public Int32 OFF_Id { get; set; }
        public String ARG_Name { get; set; }
    }
    public class CustomerGetOrCreateCostPoolParameter
    {
        public Int32 OFF_Id { get; set; }
        public String CCP_Name { get; set; }
    }
    public class CustomerGetOrCreateStatisticalCustomerParameter
    {
        public Int32 OFF_Id { get; set; }
        public String CSG_Name { get; set; }
    }
    public class CustomerGetEmployeeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String EMP_Name { get; set; }
    }
    public class CustomerGetFuelExtraGroupParameter
    {
        public Int32 OFF_Id { get; set; }
        public String FEG_Name { get; set; }
    }
    /// <summary>
    /// The same COU_ prefix is looked up by two different fields, COU_Name here and COU_Code in the
    /// next class.
    /// </summary>
    public class CustomerGetCountryByNameParameter
    {
        public Int32 OFF_Id { get; set; }
        public String COU_Name { get; set; }
    }
    public class CustomerGetCountryByCodeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String COU_Code { get; set; }
    }
    public class CustomerGetOrCreatePaymentConditionParameter
    {
        public Int32 OFF_Id { get; set; }
        public String IPC_Days { get; set; }
    }
    public class CustomerGetProofOfDeliveryTimeLimitsParameter
    {
        public Int32 OFF_Id { get; set; }
        public String PTL_Name { get; set; }
    }
    public class CustomerGetOrCreateInterestRateParameter
    {
        public Int32 OFF_Id { get; set; }
        public String IIR_Interest { get; set; }
    }
    public class CustomerGetTaxRateParameter
    {
        public Int32 OFF_Id { get; set; }
        public String TAX_TaxRate { get; set; }
    }
    public class CustomerGetHubParameter
    {
        public Int32 OFF_Id { get; set; }
        public String HUB_Name { get; set; }
    }
    public class CustomerGetOrCreateInvoiceTypeParameter
    {
        public Int32 OFF_Id { get; set; }
        public String INT_Name { get; set; }
    }
    public class CustomerGetSupplierParameter
    {
        public Int32 OFF_Id { get; set; }
        public String SUP_Code { get; set; }
    }
    public class CustomerGetInvoiceExportSettingParameter
    {
        public Int32 OFF_Id { get; set; }
        public String ICS_Name { get; set; }
    }
    /// <summary>
    /// Takes only OFF_Id; no lookup value is passed.
    /// </summary>
    public class CustomerGetCustomerLookUpForImportServiceParameter
    {
        public Int32 OFF_Id { get; set; }
    }
    public class CustomerGetOpeningHoursParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }

    public class CustomerDeleteOpeningHourParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COH_Id { get; set; }
    }

    /// <summary>
    /// Carries one opening hour row as loose fields; COH_CUS_Id repeats the CUS_ prefix of the
    /// customer key used above.
    /// </summary>
    public class CustomerSaveOpeningHourParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 COH_Id { get; set; }
        public Int32 COH_CUS_Id { get; set; }
        /// <summary>
        /// Typed as Quavozo.K2.Model.Tables.WDY_WeekDay rather than Int32, despite the _Id suffix.
        /// </summary>
        public Quavozo.K2.Model.Tables.WDY_WeekDay COH_WDY_Id { get; set; }
        /// <summary>
        /// All four times are nullable, so each one can be left as null on its own; DateTime also
        /// carries a date part along with the time.
        /// </summary>
        public DateTime? COH_Open { get; set; }
        public DateTime? COH_Close { get; set; }
        public DateTime? COH_LunchStart { get; set; }
        public DateTime? COH_LunchEnd { get; set; }
    }
    public class CustomerGetHistoryParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUS_Id { get; set; }
    }
    /// <summary>
    /// CUH_Change is a free String, null unless set, and CUH_USR_Id is an Int32 that arrives as 0
    /// when unset.
    /// </summary>
    public class CustomerAddHistoryParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CUH_CUS_Id { get; set; }
        public Int32 CUH_USR_Id { get; set; }
        public String CUH_Change { get; set; }
    }
    /// <summary>
    /// Project number classes: GetNew takes only OFF_Id, while GetNewx also takes CPN_CUS_Id and
    /// CPN_CPR_Id.
    /// </summary>
    public class CustomerProjectNumberGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
    }

    public class CustomerProjectNumberGetNewxParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_CUS_Id { get; set; }
        public Int32 CPN_CPR_Id { get; set; }
    }

    public class CustomerProjectNumberSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
    }
    public class CustomerProjectNumberSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
        public Boolean CPN_Active { get; set; }
    }

    public class CustomerProjectNumberCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
    }

    public class CustomerProjectNumberDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
    }

    public class CustomerProjectNumberChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class CustomerProjectNumberChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    /// <summary>
    /// Carries the two keys CPN_CUS_Id and CPN_CPR_Id and has no activeOnly flag, unlike the
    /// project and reference searches.
    /// </summary>
    public class CustomerProjectNumberSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_CUS_Id { get; set; }
        public Int32 CPN_CPR_Id { get; set; }
    }
    /// <summary>
    /// Carries CPN_Id plus both parent keys; any key left unset arrives as 0.
    /// </summary>
    public class CustomerProjectNumberGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPN_Id { get; set; }
        public Int32 CPN_CUS_Id { get; set; }
        public Int32 CPN_CPR_Id { get; set; }
    }
    public class CustomerProjectNumberSaveParameter
    {
        public Quavozo.K2.Model.CustomerProjectNumber mod { get; set; }
    }
    /// <summary>
    /// Project classes are keyed by CPR_Id; unlike the customer-level GetNew, this GetNew also
    /// takes CPR_CUS_Id.
    /// </summary>
    public class CustomerProjectGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_CUS_Id { get; set; }
    }

    public class CustomerProjectSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
    }
    public class CustomerProjectSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
        public Boolean CPR_Active { get; set; }
    }

    public class CustomerProjectCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
    }

    public class CustomerProjectDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
    }

    public class CustomerProjectChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class CustomerProjectChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class CustomerProjectSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_CUS_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class CustomerProjectGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_Id { get; set; }
        public Int32 CPR_CUS_Id { get; set; }
    }
    /// <summary>
    /// Takes showInactive where CustomerProjectSearchParameter takes activeOnly; both are false
    /// when unset.
    /// </summary>
    public class CustomerProjectGetAllParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CPR_CUS_Id { get; set; }
        public Boolean showInactive { get; set; }
    }
    public class CustomerProjectSaveParameter
    {
        public Quavozo.K2.Model.CustomerProject mod { get; set; }
    }
    /// <summary>
    /// Reference classes follow the same shape keyed by CRE_Id, with CRE_CUS_Id where a customer
    /// key is needed.
    /// </summary>
    public class CustomerReferenceGetNewParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_CUS_Id { get; set; }
    }

    /// <summary>
    /// The only SetDefault class in this file with a second Boolean, RemoveDefault, which is false
    /// when unset.
    /// </summary>
    public class CustomerReferenceSetDefaultParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
        public Boolean RemoveDefault { get; set; }
    }
    public class CustomerReferenceSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
        public Boolean CRE_Active { get; set; }
    }

    public class CustomerReferenceCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
    }

    public class CustomerReferenceDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
    }

    public class CustomerReferenceChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
        public Boolean Up { get; set; }
    }
    public class CustomerReferenceChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class CustomerReferenceSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_CUS_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class CustomerReferenceGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 CRE_Id { get; set; }
        public Int32 CRE_CUS_Id { get; set; }
    }
    public class CustomerReferenceSaveParameter
    {
        public Quavozo.K2.Model.CustomerReference mod { get; set; }
    }
}
