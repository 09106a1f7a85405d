/*
 * Carries a full set of SHI fields together with OFF_Id, four change flags and EDT_Id. Most ids
 * are plain integers that read as zero when omitted, while five ids, every decimal and every date
 * and time field are nullable, so null stays apart from zero. Dates and times travel in separate
 * DateTime? properties rather than one combined value. The class holds no logic, so nothing here
 * keeps related fields, such as a manual-edit flag and the value it names, in agreement.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SHI_DEL_Id { get; set; }
        /// <summary>
        /// A second DEL-based id beside SHI_DEL_Id; both are plain integers, so an unset one is
        /// sent as zero.
        /// </summary>
        public int SHI_DEL_Id_Consignment { get; set; }
        public int SHI_SHI_Id_Shadow { get; set; }
        public int SHI_STS_Id { get; set; }
        public int SHI_STY_Id { get; set; }
        public int SHI_ADR_Id_From { get; set; }
        public int SHI_ADR_Id_To { get; set; }
        public int SHI_OFF_Id_Resource { get; set; }
        public int SHI_EMP_Id { get; set; }
        public int SHI_VHC_Id { get; set; }
        public int SHI_VHC_Id_Trailer { get; set; }
        public int SHI_WSE_Id { get; set; }
        public int SHI_SCO_Id { get; set; }
        public int SHI_ROU_OFF_Id { get; set; }
        public int SHI_ROU_Id { get; set; }
        public int SHI_PST_Id_ResourcePricing { get; set; }
        /// <summary>
        /// These five ids are nullable, so a caller can send null instead of zero; the ids above
        /// cannot express absence.
        /// </summary>
        public int? SHI_REG_Id { get; set; }
        public int? SHI_WCA_Id { get; set; }
        public int? SHI_TAX_Id { get; set; }
        public int? SHI_CUR_Id { get; set; }
        public int? SHI_TRA_Id { get; set; }
        /// <summary>
        /// Seven flags that read false when not set; a caller sending a partly filled object sends
        /// false for each one it skips.
        /// </summary>
        public bool SHI_Locked { get; set; }
        public bool SHI_Trashed { get; set; }
        public bool SHI_Problem { get; set; }
        public bool SHI_ValidOrder { get; set; }
        public bool SHI_NotToBeCredited { get; set; }
        public bool SHI_NoFuelExtra { get; set; }
        public bool SHI_NoCurrencyExtra { get; set; }
        public bool SHI_DoNotAutoConsign { get; set; }
        /// <summary>
        /// SHI_Order and SHI_ShipmentTypeIndex are non-nullable integers, so omitting them sends
        /// zero.
        /// </summary>
        public int SHI_Order { get; set; }
        public int SHI_ShipmentTypeIndex { get; set; }
        /// <summary>
        /// Nullable decimals keep null and zero distinct, so a SHI_ManualPrice of null is a
        /// different value from one of 0.00.
        /// </summary>
        public decimal? SHI_ManualPrice { get; set; }
        public decimal? SHI_SharingFactor { get; set; }
        public bool SHI_SharingFactorManualEdit { get; set; }
        public decimal? SHI_CustomerManualPrice { get; set; }
        public decimal? SHI_CancellationReduction { get; set; }
        /// <summary>
        /// Sixteen nullable DateTime fields; each earliest and latest pickup and delivery bound has
        /// its own separate Date and Time property.
        /// </summary>
        public System.DateTime? SHI_ShipmentDate { get; set; }
        public System.DateTime? SHI_RouteDate { get; set; }
        public System.DateTime? SHI_EarliestPickupDate { get; set; }
        public System.DateTime? SHI_LatestPickupDate { get; set; }
        public System.DateTime? SHI_EarliestPickupTime { get; set; }
        public System.DateTime? SHI_LatestPickupTime { get; set; }
        public System.DateTime? SHI_EarliestDeliveryDate { get; set; }
        public System.DateTime? SHI_LatestDeliveryDate { get; set; }
        public System.DateTime? SHI_EarliestDeliveryTime { get; set; }
        public System.DateTime? SHI_LatestDeliveryTime { get; set; }
        public System.DateTime? SHI_EstimatedPickupTime { get; set; }
        public System.DateTime? SHI_EstimatedDeliveryTime { get; set; }
        public System.DateTime? SHI_AutomaticEstimatedPickupTime { get; set; }
        public System.DateTime? SHI_AutomaticEstimatedDeliveryTime { get; set; }
        public System.DateTime? SHI_LogPickupTime { get; set; }
        public System.DateTime? SHI_LogDeliveryTime { get; set; }
        /// <summary>
        /// Eight flags, one per earliest or latest date and time field above, matched by name; each
        /// reads false unless set.
        /// </summary>
        public bool SHI_EarliestPickupDateManualEdit { get; set; }
        public bool SHI_LatestPickupDateManualEdit { get; set; }
        public bool SHI_EarliestDeliveryDateManualEdit { get; set; }
        public bool SHI_LatestDeliveryDateManualEdit { get; set; }
        public bool SHI_EarliestPickupTimeManualEdit { get; set; }
        public bool SHI_LatestPickupTimeManualEdit { get; set; }
        public bool SHI_EarliestDeliveryTimeManualEdit { get; set; }
        public bool SHI_LatestDeliveryTimeManualEdit { get; set; }
        /// <summary>
        /// Minutes and distances come in plain and Calculated forms, each with a Customer variant;
        /// the Customer distance names end in KM rather than Km, which matters to any mapping done
        /// by name.
        /// </summary>
        public decimal? SHI_TimeMinutes { get; set; }
        public decimal? SHI_CustomerTimeMinutes { get; set; }
        public decimal? SHI_CalculatedTimeMinutes { get; set; }
        public decimal? SHI_CalculatedCustomerTimeMinutes { get; set; }
        public decimal? SHI_DistanceKm { get; set; }
        public decimal? SHI_CalculatedDistanceKm { get; set; }
        public decimal? SHI_CustomerDistanceKM { get; set; }
        public decimal? SHI_CalculatedCustomerDistanceKM { get; set; }
        /// <summary>
        /// Start and end readings come as nullable pairs, so either side of a pair may be missing
        /// on its own.
        /// </summary>
        public decimal? SHI_OdometerStart { get; set; }
        public decimal? SHI_OdometerEnd { get; set; }
        public decimal? SHI_FuelUsageStart { get; set; }
        public decimal? SHI_FuelUsageEnd { get; set; }
        /// <summary>
        /// Nine nullable weight figures, including five numbered ExtraDimension weights, followed
        /// by a nullable SHI_TripCost.
        /// </summary>
        public decimal? SHI_AreaWeight { get; set; }
        public decimal? SHI_VolumeWeight { get; set; }
        public decimal? SHI_LoadMeterWeight { get; set; }
        public decimal? SHI_ExtraDimension1Weight { get; set; }
        public decimal? SHI_ExtraDimension2Weight { get; set; }
        public decimal? SHI_ExtraDimension3Weight { get; set; }
        public decimal? SHI_ExtraDimension4Weight { get; set; }
        public decimal? SHI_ExtraDimension5Weight { get; set; }
        public decimal? SHI_PricingWeight { get; set; }
        public decimal? SHI_TripCost { get; set; }
        /// <summary>
        /// A non-nullable flag that shares its stem with the nullable
        /// SHI_MainShipmentDeductionShare below.
        /// </summary>
        public bool SHI_MainShipment { get; set; }
        public decimal? SHI_MainShipmentDeductionShare { get; set; }
        public string SHI_Info { get; set; }
        public string SHI_SubcontractorResource { get; set; }
        /// <summary>
        /// Four lowerCamelCase flags that break from the SHI_ prefix; each defaults to false unless
        /// the caller sets it.
        /// </summary>
        public bool priceChanged { get; set; }
        public bool resourceChanged { get; set; }
        public bool routeChanged { get; set; }
        public bool lockedChanged { get; set; }
        /// <summary>
        /// EDT_Id comes after the flags and, like the other plain ids, reads zero when not set.
        /// </summary>
        public int EDT_Id { get; set; }
    }
}
