/*
 * Holds OFF_Id and DLC_Id as two plain ints, here keyed by DLC_Id rather than DSI_Id.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationGetAllParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DLC_Id { get; set; }
        #endregion
    }
}
