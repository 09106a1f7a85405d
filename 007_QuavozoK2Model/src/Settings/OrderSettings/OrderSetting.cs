/*
 * Nests a search mode with one member, Name, set to 1, so 0 names no member.
 */
namespace Quavozo.K2.Model.Settings.OrderSettings
{
    using System.Web;

    public class OrderSetting
    {
        #region Enums

        public enum OrderSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
