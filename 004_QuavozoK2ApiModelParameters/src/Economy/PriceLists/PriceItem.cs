/*
 * Groups the argument classes for price item operations. Each is a standalone bag of
 * auto-properties with no behaviour, and most pair OFF_Id with one key such as PCC_Id or PLI_Id.
 * PriceItemSaveParameter is the wide one, holding the whole editable record, and
 * PriceItemSaveSubItemParameter links two PCC_Id values with an order number. Unset properties
 * keep their language defaults: ints read 0, Boolean reads false, and strings and decimal? values
 * read null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
    /// <summary>
    /// PriceItemCheckDeleteParameter, PriceItemDeleteParameter and PriceItemDeleteSubItemsParameter
    /// have identical fields but are distinct types. One cannot be passed where another is expected
    /// without copying the values across.
    /// </summary>
    public class PriceItemCheckDeleteParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class PriceItemDeleteParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class PriceItemDeleteSubItemsParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class PriceItemGetAllParameter {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceItemGetAllSubItemsParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    /// <summary>
    /// Unlike the neighbouring lookups, this one carries both PCC_Id and PLI_Id, and each falls
    /// back to 0 on its own when not supplied.
    /// </summary>
    public class PriceItemGetAllPriceItemsParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceItemGetAllSingleParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class PriceItemSetActiveParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public Boolean PCC_Active { get; set; }
    }

    public class PriceItemSetDefaultParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    public class PriceItemSetNameParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public string PCC_Name { get; set; }
    }

    public class PriceItemChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }

    /// <summary>
    /// up is a plain Boolean, so an omitted value means false.
    /// </summary>
    public class PriceItemChangeOrderParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public Boolean up { get; set; }
    }

    public class PriceItemGetSingleParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
    }

    /// <summary>
    /// Every linked id is a plain int, so an unset link holds 0. Only the three decimal amounts are
    /// nullable, which keeps "not supplied" apart from an explicit zero: PCC_MinimumPrice null
    /// differs from PCC_MinimumPrice 0m. All Boolean flags read false unless set, and nothing here
    /// stops combinations such as PCC_UseBestPrice and PCC_UseWorstPrice both being true.
    /// </summary>
    public class PriceItemSaveParameter {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PCC_PLI_Id { get; set; }
        public int PCC_PCO_Id { get; set; }
        public int PCC_PIY_Id { get; set; }
        public int PCC_PRG_Id { get; set; }
        public int PCC_PCP_Id { get; set; }
        public int PCC_RPC_Id { get; set; }
        public int PCC_STY_Id { get; set; }
        public int PCC_PWD_Id { get; set; }
        public int PCC_WCA_Id { get; set; }
        public int PCC_PZC_Id { get; set; }
        public int PCC_TAX_Id { get; set; }
        public int PCC_PAE_Id { get; set; }
        public int PCC_RPS_Id { get; set; }
        public string PCC_Code { get; set; }
        public string PCC_Name { get; set; }
        public string PCC_Descr { get; set; }
        /// <summary>
        /// PCC_ForceZipFrom and PCC_ForceZipTo are free strings, so nothing here checks their
        /// format or that From orders before To.
        /// </summary>
        public string PCC_ForceZipFrom { get; set; }
        public string PCC_ForceZipTo { get; set; }
        /// <summary>
        /// Nothing here checks that PCC_MinimumPrice is at most PCC_MaximumPrice, or that either
        /// amount is non-negative.
        /// </summary>
        public decimal? PCC_MinimumPrice { get; set; }
        public decimal? PCC_MaximumPrice { get; set; }
        public decimal? PCC_DefaultQuantity { get; set; }
        public Boolean PCC_UseTotalDistance { get; set; }
        public Boolean PCC_UseTotalTime { get; set; }
        public Boolean PCC_AcceptFailure { get; set; }
        public Boolean PCC_NoFuelExtra { get; set; }
        public Boolean PCC_NoFuelExtraResource { get; set; }
        public Boolean PCC_NoFuelExtraOnResourceCopy { get; set; }
        public Boolean PCC_NoCurrencyExtra { get; set; }
        public Boolean PCC_NoCurrencyExtraOnResourceCopy { get; set; }
        public Boolean PCC_ConstructionServiceItem { get; set; }
        public Boolean PCC_NotResourceConstructionService { get; set; }
        public Boolean PCC_ExemptFromDiscount { get; set; }
        public Boolean PCC_ResourceMandatory { get; set; }
        public Boolean PCC_UseBestPrice { get; set; }
        public Boolean PCC_UseWorstPrice { get; set; }
        public Boolean PCC_UseStepPrice { get; set; }
        public Boolean PCC_UseMainPrice { get; set; }
        public Boolean PCC_UseMainPriceQuantity { get; set; }
        public Boolean PCC_ForceMaterialSite { get; set; }
        public Boolean PCC_IndividualPresentation { get; set; }
        public Boolean PCC_IndividualPresentationOnSupplierBill { get; set; }
        public Boolean PCC_Invoice { get; set; }
        public Boolean PCC_Credit { get; set; }
        public Boolean PCC_AvailInternet { get; set; }
        public Boolean PCC_AvailableInMobileDevice { get; set; }
        public Boolean PCC_TollFee { get; set; }
    }

    /// <summary>
    /// PCI_PCC_Id and PCI_PCC_Id_SubItem are both PCC_Id values and may be equal. PCI_Order is an
    /// unchecked int that may be 0 or negative.
    /// </summary>
    public class PriceItemSaveSubItemParameter {
        public int OFF_Id { get; set; }
        public int PCI_PCC_Id { get; set; }
        public int PCI_PCC_Id_SubItem { get; set; }
        public int PCI_Order { get; set; }
    }

    /// <summary>
    /// Each class from here to the end of the file carries only OFF_Id, so an instance with nothing
    /// assigned sends OFF_Id 0.
    /// </summary>
    public class PriceItemGetAllPriceCalculationPossibilitiesParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceItemGetAllProductGroupsParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceItemGetAllPriceAccountingTypesParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceItemGetAllTaxRatesParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceItemGetAllResourcePricingSettingsParameter {
        public int OFF_Id { get; set; }
    }
}
