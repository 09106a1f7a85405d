/*
 * Collects the DLC_ values for one save call. OFF_Id sits in the required region and DLC_Id in the
 * optional one, followed by name, description, seven STS ids and five flags. Nothing here
 * validates or links them, and any property left unassigned keeps its type default.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleSaveParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion

        #region optional
		/// <summary>
		/// DLC_Id reads 0 when never assigned, and the type cannot tell that apart from an explicit
		/// 0.
		/// </summary>
		public int DLC_Id { get; set; }
        #endregion

		public string DLC_Name { get; set; }
		public string DLC_Descr { get; set; }
		/// <summary>
		/// The seven DLC_STS_Id_* values are independent ints, each 0 when unset.
		/// </summary>
		public int DLC_STS_Id_Start { get; set; }
		public int DLC_STS_Id_End { get; set; }
		public int DLC_STS_Id_AutoDispatchRoute { get; set; }
		public int DLC_STS_Id_AutoDispatchRouteDriver { get; set; }
		public int DLC_STS_Id_AutoDispatchRouteSubcontractor { get; set; }
		public int DLC_STS_Id_AutoDispatchDriver { get; set; }
		public int DLC_STS_Id_AutoDispatchSubcontractor { get; set; }
		/// <summary>
		/// These five flags are plain bools that stay false unless set.
		/// </summary>
		public bool DLC_UseSplitCrediting { get; set; }
		public bool DLC_CascadePickup { get; set; }
		public bool DLC_CascadeDelivery { get; set; }
		public bool DLC_AssignNextOnPickup { get; set; }
		public bool DLC_UncheckReadyForInvoicingWhenAssigningSubcontractor { get; set; }
		
    }
}
