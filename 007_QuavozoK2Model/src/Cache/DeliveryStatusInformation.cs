/*
 * Turns one DataRow of DSI_ columns plus OFF_Id into the cached settings for a single status step.
 * These include the status ids that may follow it and the flags and provision share attached to
 * it. The DataRow constructor goes through Load straight to LoadAsSearchResult. The row's
 * DSI_DLC_Id becomes ParentId, and its DLC_ prefix matches the DLC_Id column read by
 * DeliveryLifeCycle.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DeliveryStatusInformation : CacheItemModelBase
    {
        #region Constructors

        public DeliveryStatusInformation()
        {
        }

        public DeliveryStatusInformation(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The current status id is required, while the four next-status ids below are int? and
        /// filled through a helper.
        /// </summary>
        public int DSI_STS_Id { get; set; }
        public int? DSI_STS_Id_Next { get; set; }
        public int? DSI_STS_Id_DriverNext { get; set; }
        public int? DSI_STS_Id_SubcontractorNext { get; set; }
        public int? DSI_STS_Id_RouteNext { get; set; }
        public bool DSI_AffectsVehicleLoad { get; set; }
        public bool DSI_RequiresResource { get; set; }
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
        public bool DSI_Arrived { get; set; }
        public bool DSI_Accepted { get; set; }
        public bool DSI_Rejected { get; set; }
        public bool DSI_Pod { get; set; }
        public bool DSI_MobileUserOption { get; set; }
        public bool DSI_Message { get; set; }
        public bool DSI_Changes { get; set; }
        public bool DSI_Query { get; set; }
        /// <summary>
        /// The only decimal value in this class. It is unboxed as decimal, so the column must hold
        /// a decimal and not a double or float.
        /// </summary>
        public decimal DSI_ProvisionPart { get; set; }
        public bool DSI_CreditFirstTouch { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Thirty columns are read in order. Every bool, int, decimal and the current status id are
        /// cast directly, so DBNull in any of them throws InvalidCastException after the earlier
        /// properties are set. Only the four next-status columns go through
        /// Util.CheckForNullableInteger.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DSI_Id"];
            // ParentId is taken from DSI_DLC_Id, which ties this row to its parent life cycle
            // through the inherited property.
            this.ParentId = (int)dr["DSI_DLC_Id"];
            this.DSI_STS_Id = (int)dr["DSI_STS_Id"];
            // The four next-status ids are read the same way; which of them later code consults is
            // decided elsewhere.
            this.DSI_STS_Id_Next = Util.CheckForNullableInteger(dr["DSI_STS_Id_Next"]);
            this.DSI_STS_Id_DriverNext = Util.CheckForNullableInteger(dr["DSI_STS_Id_DriverNext"]);
            this.DSI_STS_Id_SubcontractorNext = Util.CheckForNullableInteger(dr["DSI_STS_Id_SubcontractorNext"]);
            this.DSI_STS_Id_RouteNext = Util.CheckForNullableInteger(dr["DSI_STS_Id_RouteNext"]);
            this.DSI_AffectsVehicleLoad = (bool)dr["DSI_AffectsVehicleLoad"];
            this.DSI_RequiresResource = (bool)dr["DSI_RequiresResource"];
            this.DSI_NotifyDriver = (bool)dr["DSI_NotifyDriver"];
            this.DSI_DriverConfirmation = (bool)dr["DSI_DriverConfirmation"];
            this.DSI_ClearDriver = (bool)dr["DSI_ClearDriver"];
            this.DSI_ClearRoute = (bool)dr["DSI_ClearRoute"];
            this.DSI_CreateCopy = (bool)dr["DSI_CreateCopy"];
            this.DSI_ShowOnInternet = (bool)dr["DSI_ShowOnInternet"];
            this.DSI_ShowInHistory = (bool)dr["DSI_ShowInHistory"];
            this.DSI_Assignment = (bool)dr["DSI_Assignment"];
            this.DSI_PickupStarted = (bool)dr["DSI_PickupStarted"];
            this.DSI_Pickup = (bool)dr["DSI_Pickup"];
            this.DSI_DeliveryStarted = (bool)dr["DSI_DeliveryStarted"];
            this.DSI_Delivery = (bool)dr["DSI_Delivery"];
            this.DSI_Arrived = (bool)dr["DSI_Arrived"];
            this.DSI_Accepted = (bool)dr["DSI_Accepted"];
            this.DSI_Rejected = (bool)dr["DSI_Rejected"];
            this.DSI_Pod = (bool)dr["DSI_Pod"];
            this.DSI_MobileUserOption = (bool)dr["DSI_MobileUserOption"];
            this.DSI_Message = (bool)dr["DSI_Message"];
            this.DSI_Changes = (bool)dr["DSI_Changes"];
            this.DSI_Query = (bool)dr["DSI_Query"];
            // Unboxed as decimal, as noted at the property.
            this.DSI_ProvisionPart = (decimal)dr["DSI_ProvisionPart"];
            this.DSI_CreditFirstTouch = (bool)dr["DSI_CreditFirstTouch"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
