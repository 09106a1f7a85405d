/*
 * Holds OFF_Id and MEG_Id as ints with a bool Up, which stays false unless it is assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupChangeOrderParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
		public bool Up { get; set; }
        #endregion
    }
}
