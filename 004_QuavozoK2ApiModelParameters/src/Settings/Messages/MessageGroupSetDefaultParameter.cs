/*
 * Holds the OFF_Id and MEG_Id pair as plain ints; either reads 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupSetDefaultParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MEG_Id { get; set; }
        #endregion
    }
}
