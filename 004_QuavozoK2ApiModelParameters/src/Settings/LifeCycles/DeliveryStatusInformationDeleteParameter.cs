/*
 * Holds the OFF_Id and DSI_Id pair as two settable ints; either defaults to 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationDeleteParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DSI_Id { get; set; }
        #endregion
    }
}
