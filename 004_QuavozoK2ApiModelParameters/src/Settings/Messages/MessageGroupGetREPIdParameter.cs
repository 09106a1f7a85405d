/*
 * Holds OFF_Id, MEG_Id and MET_Id as three separate ints; any of them left unset reads 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupGetREPIdParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
		public int MET_Id { get; set; }
        #endregion
    }
}
