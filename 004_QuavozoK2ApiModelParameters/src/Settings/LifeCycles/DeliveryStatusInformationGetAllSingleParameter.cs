using CD.Sys;
using CD.Sys.Server;
using CD.Sys.Attributes;
using CD.Sys.Server.Attributes;
using CD.Sys.Server.Interfaces;
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    /// <summary>
    /// Request for one status information entry, keyed by OFF_Id and DSI_Id.
    /// </summary>
    public class DeliveryStatusInformationGetAllSingleParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DSI_Id { get; set; }
        #endregion
    }
}
