/*
 * Pairs a list of MessageType models with one MEG_Id; the models list is null until it is
 * assigned, and MEG_Id reads 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
using System.Collections.Generic;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupSaveRowsParameter
    {
        #region required
        public IList<Quavozo.K2.Model.MessageType> models { get; set; }
		public int MEG_Id { get; set; }
        #endregion
    }
}
