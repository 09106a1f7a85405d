/*
 * Holds OFF_Id and MEG_Id as two settable ints that default to 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupDeleteParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
        #endregion
    }
}
