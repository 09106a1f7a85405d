/*
 * Carries SHI fields for an update with OFF_Id, SHI_Id and USR_Id: seven more integer ids, a
 * nullable manual price, a sharing factor, seven flags, a nullable deduction share and a nullable
 * shipment date.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateShipmentParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int USR_Id { get; set; }
        public int SHI_DEL_Id_Consignment { get; set; }
        public int SHI_OFF_Id_Resource { get; set; }
        public int SHI_EMP_Id { get; set; }
        public int SHI_VHC_Id { get; set; }
        public int SHI_WSE_Id { get; set; }
        public int SHI_SCO_Id { get; set; }
        public int SHI_PST_Id_ResourcePricing { get; set; }
        public decimal? SHI_ManualPrice { get; set; }
        /// <summary>
        /// Unlike SHI_SharingFactor in OrderDataStructureSaveShipmentParameter, this one is
        /// non-nullable, so an omitted value arrives as 0 rather than null.
        /// </summary>
        public decimal SHI_SharingFactor { get; set; }
        public bool SHI_SharingFactorManualEdit { get; set; }
        public bool SHI_ValidOrder { get; set; }
        public bool SHI_NotToBeCredited { get; set; }
        public bool SHI_NoFuelExtra { get; set; }
        public bool SHI_NoCurrencyExtra { get; set; }
        public bool SHI_DoNotAutoConsign { get; set; }
        public bool SHI_MainShipment { get; set; }
        public decimal? SHI_MainShipmentDeductionShare { get; set; }
        /// <summary>
        /// Nullable, so an unset shipment date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? SHI_ShipmentDate { get; set; }
    }
}
