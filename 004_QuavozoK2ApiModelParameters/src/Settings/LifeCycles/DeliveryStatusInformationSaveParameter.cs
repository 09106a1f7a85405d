/*
 * Flat DSI record for saving: OFF_Id and DSI_Id, then DSI_DLC_Id, a DSI_STS_Id plus four next-STS
 * ids, a run of booleans and one decimal DSI_ProvisionPart. No property validates anything, so
 * unset ids read as zero and unset flags as false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationSaveParameter
    {
        public int OFF_Id { get; set; }
        public int DSI_Id { get; set; }
        public Int32 DSI_DLC_Id { get; set; }
        public Int32 DSI_STS_Id { get; set; }
        /// <summary>
        /// The next-STS ids are suffixed Next, DriverNext, SubcontractorNext and RouteNext; each is
        /// an independent Int32.
        /// </summary>
        public Int32 DSI_STS_Id_Next { get; set; }
        public Int32 DSI_STS_Id_DriverNext { get; set; }
        public Int32 DSI_STS_Id_SubcontractorNext { get; set; }
        public Int32 DSI_STS_Id_RouteNext { get; set; }
        public bool DSI_AffectsVehicleLoad { get; set; }
        public bool DSI_NotifyDriver { get; set; }
        public bool DSI_DriverConfirmation { get; set; }
        public bool DSI_ClearDriver { get; set; }
        public bool DSI_ClearRoute { get; set; }
        public bool DSI_CreateCopy { get; set; }
        public bool DSI_ShowOnInternet { get; set; }
        public bool DSI_ShowInHistory { get; set; }
        public bool DSI_Assignment { get; set; }
        public bool DSI_PickupStarted { get; set; }
        public bool DSI_Pickup { get; set; }
        public bool DSI_DeliveryStarted { get; set; }
        public bool DSI_Delivery { get; set; }
        /// <summary>
        /// This is the only value that is neither integer nor bool; decimal keeps exact base-10
        /// fractions, and no range is enforced here.
        /// </summary>
        public decimal DSI_ProvisionPart { get; set; }
        public bool DSI_CreditFirstTouch { get; set; }
        public bool DSI_Arrived { get; set; }
        public bool DSI_Accepted { get; set; }
        public bool DSI_Rejected { get; set; }
        public bool DSI_Pod { get; set; }
        public bool DSI_MobileUserOption { get; set; }
        public bool DSI_Message { get; set; }
        public bool DSI_Changes { get; set; }
        public bool DSI_Query { get; set; }
    }
}
