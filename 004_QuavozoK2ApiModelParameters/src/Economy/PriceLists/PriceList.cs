/*
 * Defines the argument classes for price list operations. Each is a bag of public auto-properties
 * with no methods, validation or inheritance. Most take OFF_Id plus PLI_Id, some add a second key
 * such as PST_Id, SEL_Id or PZC_Id, and the Save classes carry full records. Anything the caller
 * leaves out keeps its default: 0 for ints, false for Boolean, null for strings and nullable
 * values, and DateTime.MinValue for a plain DateTime.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using static Quavozo.K2.Server.Economy.PriceLists.PriceList;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
    /// <summary>
    /// Its fields are OFF_ID, x and y, all ints that default to 0. OFF_ID is a distinct C# name
    /// from the OFF_Id used by every other class here.
    /// </summary>
    public class PriceListCopyRootParameter {
        public int OFF_ID { get; set; }
        public int x { get; set; }
        public int y { get; set; }
    }

    /// <summary>
    /// The Normal and Resource copy parameters are separate types with the same two fields, so they
    /// are told apart only by type, not by content.
    /// </summary>
    public class PriceListCopySingleNormalParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListCopySingleResourceParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAllTaxRatesParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListGetAllRegionsParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListGetAllPriceListsParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListGetServiceListsParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAllCurrenciesParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListGetAllWeightCalculationsParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListGetSingleParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAllSingleParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListCheckDeleteParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListDeleteParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    /// <summary>
    /// Keyed by SEL_Id rather than PLI_Id, unlike the classes around it.
    /// </summary>
    public class PriceListGetPriceZoneCollectionsParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }

    public class PriceListGetServiceTypeOffTimesParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAddServiceTypeOffTimesParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetCustomersParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAddServicePricesParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetDeliveryOptionPricesParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAllOffTimeGroupsParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetAllOptionsPriceCollectionCalculationsParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    /// <summary>
    /// PLI_ResourcePriceList is an int here but a Boolean in PriceListSaveParameter, so a value
    /// cannot move between the two without a conversion.
    /// </summary>
    public class PriceListGetAllParameter {
        public int OFF_Id { get; set; }
        public int PLI_ResourcePriceList { get; set; }
    }

    /// <summary>
    /// Bound is the only flag, and an unset Bound reads false, the same as sending false.
    /// </summary>
    public class PriceListSaveServiceListBindingParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int SEL_Id { get; set; }
        public int PZC_Id { get; set; }
        public Boolean Bound { get; set; }
    }

    public class PriceListGetPriceCollectionsParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceListGetPricingParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListDeletePriceBindingsParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// Carries PCO_Id and PST_Id but no PLI_Id, unlike PriceListDeletePriceBindingsParameter above
    /// it.
    /// </summary>
    public class PriceListSavePriceBindingParameter {
        public int OFF_Id { get; set; }
        public int PCO_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceListSaveDeliveryOptionPriceParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int DEO_Id { get; set; }
        public int DOP_PCC_Id { get; set; }
    }

    /// <summary>
    /// PAP_Price is nullable, so null stays distinct from 0m. PAP_IncludedQuantity is a plain
    /// decimal and reads 0m when omitted. The three flags read false when omitted.
    /// </summary>
    public class PriceListSaveAddServicePriceParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PAT_Id { get; set; }
        public int PAP_RPC_Id { get; set; }
        public decimal? PAP_Price { get; set; }
        public decimal PAP_IncludedQuantity { get; set; }
        public Boolean PAP_NoFuelExtra { get; set; }
        public Boolean PAP_NoCurrencyExtra { get; set; }
        public Boolean PAP_ExemptFromDiscount { get; set; }
    }

    public class PriceListSaveServiceTypeOffTimeParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PST_Id { get; set; }
        public int OTG_Id { get; set; }
    }

    public class PriceListSaveAddServiceTypeOffTimeParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PAT_Id { get; set; }
        public int OTG_Id { get; set; }
    }

    /// <summary>
    /// PLI_StartDate is a non-nullable DateTime, so an instance built without setting it holds
    /// DateTime.MinValue, while PLI_EndDate is nullable and stays null. Nothing here checks that
    /// the end follows the start. Every id reads 0 and the three strings read null when not
    /// assigned.
    /// </summary>
    public class PriceListSaveParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public int PLI_CUR_Id { get; set; }
        public int PLI_PLI_Id_Parent { get; set; }
        public int PLI_TAX_Id { get; set; }
        public int PLI_WCA_Id { get; set; }
        public int PLI_REG_Id { get; set; }
        public Boolean PLI_ResourcePriceList { get; set; }
        public string PLI_Name { get; set; }
        public string PLI_InternetName { get; set; }
        public string PLI_Descr { get; set; }
        public Boolean PLI_Private { get; set; }
        public Boolean PLI_AvailInternet { get; set; }
        public Boolean PLI_UsePriceListServiceType { get; set; }
        public DateTime PLI_StartDate { get; set; }
        public DateTime? PLI_EndDate { get; set; }
    }

    public class PriceListChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }

    /// <summary>
    /// up reads false when not set.
    /// </summary>
    public class PriceListChangeOrderParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public Boolean up { get; set; }
    }

    public class PriceListSetNameParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public string PLI_Name { get; set; }
    }

    public class PriceListSetActiveParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public Boolean PLI_Active { get; set; }
    }

    public class PriceListSetDefaultParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    /// <summary>
    /// PLI_Id_Move and PLI_Id_Target are independent ints, so nothing here stops them being equal.
    /// </summary>
    public class PriceListChangeOrderDragParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id_Move { get; set; }
        public int PLI_Id_Target { get; set; }
    }

    public class PriceListExportXmlParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListGetPriceListServiceTypesParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    /// <summary>
    /// mod is the only member, so the whole model is nested under one property instead of being
    /// spread across flat fields as in the other Save classes. It stays null until assigned.
    /// </summary>
    public class PriceListSavePriceListServiceTypeParameter {
        public PriceListServiceTypeModel mod { get; set; }
    }

}
