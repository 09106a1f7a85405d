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
    /// Lookup request for statuses. It holds only OFF_Id.
    /// </summary>
    public class DeliveryLifeCycleGetAllStatusesParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion
    }
}
