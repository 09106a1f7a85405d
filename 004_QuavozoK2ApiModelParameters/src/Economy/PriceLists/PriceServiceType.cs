/*
 * Holds the argument classes for price service type operations. Each is a behaviour-free set of
 * public auto-properties, built with the implicit parameterless constructor and filled by the
 * caller. Most identify a record by OFF_Id and PST_Id. The list and root copy classes key on
 * SEL_Id, and the SetAllowed classes pair a PST_Id with a PVT_Id or PAT_Id and an Allow flag.
 * PriceServiceTypeSaveParameter carries the full editable record, mixing plain Boolean flags with
 * three nullable ones.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {

    public class PriceServiceTypeSetNameParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public string PST_Name { get; set; }
    }

    public class PriceServiceTypeGetAllSingleParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// This lookup and the next key on SEL_Id, while the two GetAllowed classes below key on
    /// PST_Id.
    /// </summary>
    public class PriceServiceTypeGetAllVehicleTypesParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }

    public class PriceServiceTypeGetAllAddServiceTypesParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }

    public class PriceServiceTypeGetAllowedVehicleTypesParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceServiceTypeGetAllowedAddServiceTypesParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// Allow reads false when omitted, so an instance that never sets it carries the same value as
    /// an explicit false.
    /// </summary>
    public class PriceServiceTypeSetAllowedVehicleTypeParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public int PVT_Id { get; set; }
        public Boolean Allow { get; set; }
    }

    public class PriceServiceTypeSetAllowedAddServiceTypeParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public int PAT_Id { get; set; }
        public Boolean Allow { get; set; }
    }

    public class PriceServiceTypeGetAllParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }

    public class PriceServiceTypeGetDependentParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceServiceTypeGetTimeSummarisingParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceServiceTypeGetDistanceSummarisingParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceServiceTypeGetSingleParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// SEL_Id, DLC_Id, PTS_Id, PDS_Id, WCA_Id and ROG_Id carry no PST_ prefix. Being plain ints,
    /// they read 0 when not set. The strings stay null unless assigned.
    /// </summary>
    public class PriceServiceTypeSaveParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public int SEL_Id { get; set; }
        public int DLC_Id { get; set; }
        public int PTS_Id { get; set; }
        public int PDS_Id { get; set; }
        public int WCA_Id { get; set; }
        public int ROG_Id { get; set; }
        public string PST_Code { get; set; }
        public string PST_Name { get; set; }
        public string PST_Descr { get; set; }
        /// <summary>
        /// Both colours are plain ints with no range check, so any int value, including a negative
        /// one, can be stored.
        /// </summary>
        public int PST_Color { get; set; }
        public int PST_BackgroundColor { get; set; }
        public Boolean PST_AvailInternet { get; set; }
        public Boolean PST_AutoDispatchEnabled { get; set; }
        public Boolean PST_AutoDispatchSingleLeg { get; set; }
        public Boolean PST_OffTimeIntermediate { get; set; }
        public Boolean PST_OffTimePickup { get; set; }
        public Boolean PST_OffTimeDelivery { get; set; }
        /// <summary>
        /// These three are Boolean? and so carry three states: null when not supplied, or true or
        /// false. Every other flag in this class is plain Boolean and reads false when omitted.
        /// </summary>
        public Boolean? PST_ValidOrder { get; set; }
        public Boolean? PST_ReadyForInvoicing { get; set; }
        public Boolean? PST_NotToBeInvoiced { get; set; }
        public Boolean PST_ConstructionService { get; set; }
        public Boolean PST_UsePriceServiceVehicle { get; set; }

        public Boolean PST_SkipApprovalForChanges { get; set; }
        public Boolean PST_NoAutoConsolidation { get; set; }
        public Boolean PST_NoAutoConsignment { get; set; }
        public Boolean PST_NoLoadInDispatchScanningOnly { get; set; }
        
        /// <summary>
        /// The toll flags are independent Booleans, so nothing here ties PST_TollGroupCosts or the
        /// others to PST_TollCalculationEnabled being true.
        /// </summary>
        public Boolean PST_TollCalculationEnabled { get; set; }
        public Boolean PST_TollGroupCosts { get; set; }
        public Boolean PST_TollLocalCurrency { get; set; }
        public Boolean PST_TollConsiderVehicleDimensions { get; set; }
        public Boolean PST_TollCalculateRoundTrip { get; set; }

        public Boolean PST_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }
    }

    public class PriceServiceTypeCheckDeleteParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceServiceTypeDeleteParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceServiceTypeChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }

    /// <summary>
    /// The direction flag is named Up here, where the price list and price item classes use up. It
    /// reads false when omitted.
    /// </summary>
    public class PriceServiceTypeChangeOrderParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public Boolean Up { get; set; }
    }

    public class PriceServiceTypeSetActiveParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public Boolean PST_Active { get; set; }
    }

    public class PriceServiceTypeSetDefaultParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// Names one PST_Id and a destination SEL_Id_To, whereas the root variant below names a source
    /// SEL_Id_From in place of a PST_Id.
    /// </summary>
    public class PriceServiceTypeCopyParameter {
        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }

    public class PriceServiceTypeCopyRootParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id_From { get; set; }
        public int SEL_Id_To { get; set; }
    }

    /// <summary>
    /// PST_Id_Move and PST_Id_Target may be equal, and both read 0 when omitted.
    /// </summary>
    public class PriceServiceTypeChangeOrderDragParameter {
        public int OFF_Id { get; set; }
        public int PST_Id_Move { get; set; }
        public int PST_Id_Target { get; set; }
    }
}
