using CD.Sys;
using CD.Sys.Server;
using CD.Sys.Attributes;
using CD.Sys.Server.Attributes;
using CD.Sys.Server.Interfaces;
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    /// <summary>
    /// Request to check whether a message group can be deleted, keyed by OFF_Id and MEG_Id.
    /// </summary>
    public class MessageGroupCheckDeleteParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
        #endregion
    }
}
