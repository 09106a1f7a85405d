/*
 * Holds OFF_Id as its only value, a plain int that reads 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingGetPriceItemSettingsParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion
    }
}
