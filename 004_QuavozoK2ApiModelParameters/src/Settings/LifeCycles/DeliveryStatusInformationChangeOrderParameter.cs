/*
 * Holds OFF_Id and DSI_Id as ints with a lowercase up flag, which stays false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationChangeOrderParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DSI_Id { get; set; }
		public bool up { get; set; }
        #endregion
    }
}
