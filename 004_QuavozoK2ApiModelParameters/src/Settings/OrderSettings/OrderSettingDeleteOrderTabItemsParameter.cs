/*
 * Holds OFF_Id and OSE_Id as two settable ints, keyed by OSE_Id rather than by a single tab item.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingDeleteOrderTabItemsParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OSE_Id { get; set; }
        #endregion
    }
}
