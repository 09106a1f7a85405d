/*
 * Holds OFF_Id as its only value, a plain int defaulting to 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupGetNewParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion
    }
}
