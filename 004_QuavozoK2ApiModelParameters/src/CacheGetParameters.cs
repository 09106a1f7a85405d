/*
 * Parameter classes for cache read requests, each a set of auto-properties with no constructor or
 * logic. Every class carries an int OFF_Id. Most add one nullable id, one or more List<int> id
 * lists, or a single required int id. No property has an initializer, so a new instance has OFF_Id
 * 0, nullable ids null and lists null until a caller assigns them; to any reader, a null list and
 * an empty list are different values.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// One of many office-plus-id-list shapes; the same pattern recurs below for PodTimeLimits,
    /// HubOpeningHours, InvoiceStatuses, PriceModes and other list-based requests.
    /// </summary>
    public class CacheGetRoundingRuleSetsParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// The setter stores whatever List&lt;int&gt; reference it is given, so later changes the
        /// caller makes to that list show through this property.
        /// </summary>
        public List<int> RRS_Ids { get; set; }
    }

    public class CacheGetRoundingRuleSetsRulesParameter
    {
        /// <summary>
        /// Same office and RRS_Ids shape as the class above, plus a second list.
        /// </summary>
        public int OFF_Id { get; set; }
        public List<int> RRS_Ids { get; set; }
        /// <summary>
        /// Independent of RRS_Ids: nothing in this class pairs entries of the two lists or requires
        /// them to be the same length.
        /// </summary>
        public List<int> WRR_Ids { get; set; }
    }

    public class CacheGetLengthRuleSetsParameter
    {
        public int OFF_Id { get; set; }
        public List<int> LRS_Ids { get; set; }
    }

    /// <summary>
    /// Unlike the plural LengthRuleSets request above, this one names a single rule set by a plain
    /// int, not a list.
    /// </summary>
    public class CacheGetLengthRuleSetRulesParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is 0 rather than null and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int LRS_Id { get; set; }
    }

    /// <summary>
    /// Carries only the office, so it gives no way to narrow the request to particular rule sets,
    /// unlike the class just above.
    /// </summary>
    public class CacheGetLengthRuleSetsRulesParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Takes two separate id lists, PLI_Ids and PLS_Ids, each null unless assigned.
    /// </summary>
    public class CacheGetPriceListServiceListsxParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PLI_Ids { get; set; }
        public List<int> PLS_Ids { get; set; }
    }

    public class CacheGetCustomerParameter
    {
        public int OFF_Id { get; set; }
        public List<int> CUS_Ids { get; set; }
    }

    /// <summary>
    /// Singular-id variant: one optional customer id instead of the CUS_Ids list in the class
    /// above.
    /// </summary>
    public class CacheGetCompactCustomersxParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// int? lets a caller leave the id unset (null) as a state distinct from 0; the same
        /// nullable pattern recurs in many classes below.
        /// </summary>
        public int? CUS_Id { get; set; }
    }

    /// <summary>
    /// Office-only request; its sibling below adds a required GZC_Id.
    /// </summary>
    public class CacheGetPriceZoneGeoZonesxParameter
    {
        public int OFF_Id { get; set; }
    }

    public class CacheGetPriceZoneGeoZonesxxParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Plain int here, whereas CacheGetGeoZonesxParameter further down takes GZC_Id as int?, so
        /// the two requests differ in whether it can be left unset.
        /// </summary>
        public int GZC_Id { get; set; }
    }

    public class CacheGetPriceListsxParameter
    {
        public int OFF_Id { get; set; }
        public int? PLI_Id { get; set; }
    }

    public class CacheGetTaxRatesxParameter
    {
        public int OFF_Id { get; set; }
        public int? TAX_Id { get; set; }
    }

    public class CacheGetInternetOrderSettingsxParameter
    {
        public int OFF_Id { get; set; }
        public int? IOS_Id { get; set; }
    }

    public class CacheGetRegionsxParameter
    {
        public int OFF_Id { get; set; }
        public int? REG_Id { get; set; }
    }

    public class CacheGetQuerySetsxParameter
    {
        public int OFF_Id { get; set; }
        public int? QUS_Id { get; set; }
    }

    /// <summary>
    /// Two independent nullable ids give four combinations of set and unset, and nothing here
    /// restricts which combinations a caller may send.
    /// </summary>
    public class CacheGetQueriesParameter
    {
        public int OFF_Id { get; set; }
        public int? QUS_Id { get; set; }
        public int? QUE_Id { get; set; }
    }

    public class CacheGetPriceServiceTypesxParameter
    {
        public int OFF_Id { get; set; }
        public int? PST_Id { get; set; }
    }

    public class CacheGetBankAccountsxParameter
    {
        public int OFF_Id { get; set; }
        public int? BAA_Id { get; set; }
    }

    public class CacheGetPodTimeLimitsParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PTL_Ids { get; set; }
    }

    public class CacheGetPodEditorSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int? PSE_Id { get; set; }
    }

    public class CacheGetPodEditorColumnControlsParameter
    {
        public int OFF_Id { get; set; }
        public int? PCT_Id { get; set; }
    }

    public class CacheGetCurrenciesxParameter
    {
        public int OFF_Id { get; set; }
        public int? CUR_Id { get; set; }
    }

    public class CacheGetCountriesxParameter
    {
        public int OFF_Id { get; set; }
        public int? COU_Id { get; set; }
    }

    /// <summary>
    /// Office only, with no zone id; CacheGetPriceZoneParameter below requires a PZO_Id.
    /// </summary>
    public class CacheGetPriceZonesxParameter
    {
        public int OFF_Id { get; set; }
    }

    public class CacheGetPriceZoneParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// A plain int, so a caller that forgets to set it sends 0.
        /// </summary>
        public int PZO_Id { get; set; }
    }

    /// <summary>
    /// Both ids are nullable, unlike the int GZC_Id in CacheGetPriceZoneGeoZonesxxParameter.
    /// </summary>
    public class CacheGetGeoZonesxParameter
    {
        public int OFF_Id { get; set; }
        public int? GZC_Id { get; set; }
        public int? GZO_Id { get; set; }
    }

    public class CacheGetPriceVehicleTypesxParameter
    {
        public int OFF_Id { get; set; }
        public int? PVT_Id { get; set; }
    }

    public class CacheGetTollAndEmissionVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
        public int? TEV_Id { get; set; }
    }

    public class CacheGetEmissionClassesParameter
    {
        public int OFF_Id { get; set; }
        public int? EMC_Id { get; set; }
    }

    public class CacheGetStatusesParameter
    {
        public int OFF_Id { get; set; }
        public int? STS_Id { get; set; }
    }

    public class CacheGetFuelExtraGroupsxParameter
    {
        public int OFF_Id { get; set; }
        public int? FEG_Id { get; set; }
    }

    /// <summary>
    /// The FuelExtra requests form a chain: groups by FEG_Id, rates by FEG_Id and FER_Id, and rate
    /// rules by FER_Id and FRR_Id, the same ids appearing as keys in the next class.
    /// </summary>
    public class CacheGetFuelExtraRatesParameter
    {
        public int OFF_Id { get; set; }
        public int? FEG_Id { get; set; }
        public int? FER_Id { get; set; }
    }

    public class CacheGetFuelExtraRateRulesParameter
    {
        public int OFF_Id { get; set; }
        public int? FER_Id { get; set; }
        public int? FRR_Id { get; set; }
    }

    public class CacheGetCurrencyRatesParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Only the source currency is named; there is no matching target currency property.
        /// </summary>
        public int? CUR_Id_From { get; set; }
        public int? CRA_Id { get; set; }
    }

    public class CacheGetHubsxParameter
    {
        public int OFF_Id { get; set; }
        public int? HUB_Id { get; set; }
    }

    public class CacheGetHubOpeningHoursParameter
    {
        public int OFF_Id { get; set; }
        public List<int> HOH_Ids { get; set; }
    }

    public class CacheGetInvoiceStatusesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> DIS_Ids { get; set; }
    }

    public class CacheGetPriceModesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PMO_Ids { get; set; }
    }

    public class CacheGetResourceCreditingUnitTypesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> RCT_Ids { get; set; }
    }

    public class CacheGetResourceCreditingStatusesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> RCS_Ids { get; set; }
    }

    public class CacheGetPriceTypesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PTY_Ids { get; set; }
    }

    public class CacheGetPriceExpenseTypesParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PET_Ids { get; set; }
    }

    public class CacheGetSuppliersxParameter
    {
        public int OFF_Id { get; set; }
        public int? SUP_Id { get; set; }
    }
    public class CacheGetOfficesParameter
    {
        public int OFF_Id { get; set; }
        public int? id { get; set; }
    }
    public class CacheGetPaymentImportersxParameter
    {
        public int OFF_Id { get; set; }
        public int? PIM_Id { get; set; }
    }
    public class CacheGetPaymentImportsParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PAI_Ids { get; set; }
    }
    public class CacheGetPaymentImportFormatsParameter
    {
        public int OFF_Id { get; set; }
        public int? PAF_Id { get; set; }
    }
    public class CacheGetPriceCountableUnitsParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PCU_Ids { get; set; }
    }

    public class CacheGetPriceCollectionMembersParameter
    {
        public int OFF_Id { get; set; }
        public int? PCO_Id { get; set; }
    }

    /// <summary>
    /// PLI_Id and PCO_Id are both optional, matching the nullable pair in
    /// PriceCollectionCalculationsx below.
    /// </summary>
    public class CacheGetPriceCollectionsxParameter
    {
        public int OFF_Id { get; set; }
        public int? PLI_Id { get; set; }
        public int? PCO_Id { get; set; }
    }

    public class CacheGetPriceCollectionCalculationsxParameter
    {
        public int OFF_Id { get; set; }
        public int? PLI_Id { get; set; }
        public int? PCC_Id { get; set; }
    }

    /// <summary>
    /// Both this and the next class take PCC_Id as a required int, whereas the calculations request
    /// above takes it as int?.
    /// </summary>
    public class CacheGetPriceConditionsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class CacheGetPriceCollectionCalculationSubItemsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class CacheGetDeliveryLifeCyclesxParameter
    {
        public int OFF_Id { get; set; }
        public int? DLC_Id { get; set; }
    }

    /// <summary>
    /// DLC_Id also appears in the delivery life-cycle request above, and DSI_Id reappears in
    /// CacheGetDeliveryValidNextsParameter, giving a three-level id chain.
    /// </summary>
    public class CacheGetDeliveryStatusInformationsxParameter
    {
        public int OFF_Id { get; set; }
        public int? DLC_Id { get; set; }
        public int? DSI_Id { get; set; }
    }

    public class CacheGetDeliveryValidNextsParameter
    {
        public int OFF_Id { get; set; }
        public int? DSI_Id { get; set; }
        public int? DVN_Id { get; set; }
    }

    public class CacheGetGisProvidersxParameter
    {
        public int OFF_Id { get; set; }
        public List<int> GIP_Ids { get; set; }
    }

    /// <summary>
    /// Keyed by a required user id instead of an optional object id.
    /// </summary>
    public class CacheGetUserAccessObjectsForParentParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }

    /// <summary>
    /// Office-only counterpart to the single-report request below, which requires ORE_Id.
    /// </summary>
    public class CacheGetReportObjectsReportParameter
    {
        public int OFF_Id { get; set; }
    }

    public class CacheGetReportObjectReportParameter
    {
        public int OFF_Id { get; set; }
        public int ORE_Id { get; set; }
    }

    public class CacheGetHolidaysParameter
    {
        public int OFF_Id { get; set; }
        public int? HOL_Id { get; set; }
    }

    public class CacheGetEmployeesxParameter
    {
        public int OFF_Id { get; set; }
        public int? EMP_Id { get; set; }
    }

    public class CacheGetVehiclesxParameter
    {
        public int OFF_Id { get; set; }
        public int? VHC_Id { get; set; }
    }

    public class CacheGetSubcontractorsxParameter
    {
        public int OFF_Id { get; set; }
        public int? SCO_Id { get; set; }
    }

    public class CacheGetPodTypeSpawnPackageCopyModesxParameter
    {
        public int OFF_Id { get; set; }
        public List<int> PSX_Ids { get; set; }
    }

    public class CacheGetPodTypeSpawnsxParameter
    {
        public int OFF_Id { get; set; }
        public List<int> POP_Ids { get; set; }
    }

    /// <summary>
    /// Two separate id lists, each left null unless assigned.
    /// </summary>
    public class CacheGetPodTypeSpawnTypesxParameter
    {
        public int OFF_Id { get; set; }
        public List<int> POT_Ids { get; set; }
        public List<int> POX_Ids { get; set; }
    }
}
