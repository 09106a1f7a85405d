/*
 * Nests a search mode with one member, Name, set to 1, so 0 names no member.
 */
namespace Quavozo.K2.Model.Settings
{
    using System.Web;

    public class ScheduleSetting
    {
        #region Enums

        public enum ScheduleSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
