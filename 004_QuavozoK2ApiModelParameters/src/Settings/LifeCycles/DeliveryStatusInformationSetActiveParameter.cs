/*
 * Holds OFF_Id and DSI_Id as ints with a DSI_Active bool, which stays false unless it is
 * explicitly assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationSetActiveParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DSI_Id { get; set; }
		public bool DSI_Active { get; set; }
        #endregion
    }
}
