/*
 * Nests a search mode whose only member, Name, is 1, so 0 names none.
 */
namespace Quavozo.K2.Model.Settings
{
    using System.Web;

    public class PODSetting
    {
        #region Enums

        public enum PODSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
