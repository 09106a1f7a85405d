/*
 * Holds OFF_Id with an activeOnly flag, which stays false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderRuleSearchParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public bool activeOnly { get; set; }
        #endregion
    }
}
