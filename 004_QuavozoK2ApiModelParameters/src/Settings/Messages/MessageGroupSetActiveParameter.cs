/*
 * Holds OFF_Id and MEG_Id as ints with a MEG_Active bool, which stays false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupSetActiveParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
		public bool MEG_Active { get; set; }
        #endregion
    }
}
