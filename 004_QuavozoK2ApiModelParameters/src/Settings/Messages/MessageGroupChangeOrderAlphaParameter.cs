/*
 * Holds only OFF_Id and a falling flag, with no item id; falling is false unless set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupChangeOrderAlphaParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public bool falling { get; set; }
        #endregion
    }
}
