namespace Quavozo.K2.Model.Settings
{
    using System.Web;
    using System.Web.Mvc;

    public class ScheduleSetting
    {
        #region Enums

        /// <summary>
        /// Numbering starts at 1.
        /// </summary>
        public enum ScheduleSettingsSearchMode
        {
            Name = 1,
        };

        #endregion
    }
}
