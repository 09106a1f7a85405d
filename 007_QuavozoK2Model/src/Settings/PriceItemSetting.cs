/*
 * Nests a search mode with one member, Name, set to 1, so 0 names no member.
 */
namespace Quavozo.K2.Model.Settings
{
    using System.Web;

    public class PriceItemSetting
    {
        #region Enums

        public enum PriceItemSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
