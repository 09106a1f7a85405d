/*
 * Wraps one OrderReceptionRule as mod, which stays null until it is assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleSaveNewParameter
    {
        #region required
        public OrderReceptionRule mod { get; set; }
        #endregion
    }
}
