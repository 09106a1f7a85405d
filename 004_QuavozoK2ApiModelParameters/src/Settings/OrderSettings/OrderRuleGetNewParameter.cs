/*
 * Holds OFF_Id as its only value, an int that defaults to 0 when never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleGetNewParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion
    }
}
